/// <summary>
/// Gives Layers.Default as an int constant, for code that needs a plain layer number.
/// </summary>
public static class DefaultLayer
{
	public const int Default = (int)Layers.Default;
}
