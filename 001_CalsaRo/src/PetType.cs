/// <summary>
/// IGPet.AirType: 0 is a pet that walks on the ground; any other value flies.
/// </summary>
public enum PetType
{
	Ground = 0
}
