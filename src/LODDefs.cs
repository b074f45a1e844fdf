// Detail levels for models (visual) and effects; zero or below means "not set" in the settings.
public class LODDefs
{
	public enum LOD
	{
		LOW = 1,
		MEDIUM = 2,
		HIGH = 3
	}
}
