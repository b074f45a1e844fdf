/// <summary>
/// A width and height pair of floats; both are 0 in a default value.
/// </summary>
public struct  Size 
{
	public float width;
	public float height;
}
