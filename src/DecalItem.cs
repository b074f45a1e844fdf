using UnityEngine;

/// <summary>
/// A decal in the scene. The first one of a type serves DecalManager as the template for that
/// type; the decals DecalManager places are copies of it.
/// </summary>
public class DecalItem : MonoBehaviour
{
	public DecalManager.DecalType m_Type;

	protected void Awake()
	{
		DecalManager.RegisterTemplate(this);
	}
}
