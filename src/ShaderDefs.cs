// Shader quality levels; each value is the maximum shader LOD it allows.
public class ShaderDefs
{
	public enum Quality
	{
		LOW = 100,
		MEDIUM = 200,
		HIGH = 300
	}
}
