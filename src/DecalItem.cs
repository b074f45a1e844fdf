/*
 * Marks a decal template: on Awake it offers itself to DecalManager as the template for m_Type.
 */
using UnityEngine;

public class DecalItem : MonoBehaviour
{
	public DecalManager.DecalType m_Type;

	protected void Awake()
	{
		DecalManager.RegisterTemplate(this);
	}
}
