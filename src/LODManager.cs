// Holds the current model and effect detail levels chosen in the quality settings.
public class LODManager
{
	public static LODDefs.LOD CurrentGraphicLOD { get; set; }
	public static LODDefs.LOD CurrentEffectLOD { get; set; }

	static LODManager()
	{
		CurrentGraphicLOD = LODDefs.LOD.HIGH;
		CurrentEffectLOD = LODDefs.LOD.HIGH;
	}

	public static void SetLOD(LODDefs.LOD inGraphicLOD, LODDefs.LOD inEffectLOD)
	{
		CurrentGraphicLOD = inGraphicLOD;
		CurrentEffectLOD = inEffectLOD;
	}
}
