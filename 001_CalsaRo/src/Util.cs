using CalsaRo;

/// <summary>
/// Number formatting shared by the lobby screens.
/// </summary>
public static class Util
{
	/// <summary>
	/// Thousands grouped with commas, e.g. 1234567 gives "1,234,567".
	/// </summary>
	public static string GetCommaStr(long num)
	{
		return num.ToString("#,0");
	}

	/// <summary>
	/// A stat bonus as a signed percent with at most one decimal: 12.5 gives "+12.5%", 10 gives "+10%".
	/// Callers pass crit and dodge already divided by 10.
	/// </summary>
	public static string GetPersentStr(float persent)
	{
		return (persent < 0f ? string.Empty : "+") + GetPersentStr_Unsign(persent);
	}

	/// <summary>
	/// The same percent without the plus sign: 12.5 gives "12.5%".
	/// </summary>
	public static string GetPersentStr_Unsign(float persent)
	{
		return persent.ToString("0.#") + "%";
	}

	/// <summary>
	/// The class icon of a character or pet grade (IGTypeCHARGRADE keys, the same as IGTypePETGRADE);
	/// SS and SSS share the SS icon, and an unknown grade has none.
	/// </summary>
	public static string GetClassIconName(int grade)
	{
		IGTypeCHARGRADE type = IGTypeCHARGRADE.GetIGTypeType(grade);
		if (type == null)
		{
			return string.Empty;
		}
		if (type == IGTypeCHARGRADE.SSS)
		{
			type = IGTypeCHARGRADE.SS;
		}
		return "Character and Pet_" + type.FieldName;
	}
}
