/// <summary>
/// The stats a player raises with ruby (PD_Stat.StatType); the numbers are the IGTypeSTAT keys, so MP
/// (2) and MDEF (6) have no member here.
/// </summary>
public enum StatType
{
	HP = 1, PhysicalATK = 3, MagicalATK = 4, PhysicalDEF = 5, Critical = 7, Dodge = 8
}
