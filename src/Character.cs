/// <summary>
/// Three character slots with values 0 to 2, usable as zero-based indices.
/// </summary>
enum Character
{
	ONE   = 0,
	TWO   = 1,
	THREE = 2
}
