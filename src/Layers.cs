/// <summary>
/// Named layer numbers; values between them carry no name here.
/// </summary>
public enum Layers
{
	Default = 0,
	NPC = 15,
	NPC_Headshot = 17,
	Level = 20,
	Terrain = 21,
}
