/*
 * Feeds a point light to every loaded material whose shader is in a chosen list: Start collects
 * those materials once, Update writes this object's position, color, range and intensity into them
 * each frame, and enabling or disabling sets the range to zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

public class MuzzleFlashShaderUpdater : MonoBehaviour
{
	public Shader[] m_ShadersToUpdate;

	private List<Material> m_MaterialsToUpdate;
	public Color m_LightColor = Color.white;
	public float m_LightRange = 2f;
	public float m_LightIntensity = 5f;

	private void Start()
	{
		m_MaterialsToUpdate = GetAllMaterialsWithShaders(new List<Shader>(m_ShadersToUpdate));
	}

	private static List<Material> GetAllMaterialsWithShaders(List<Shader> inShadersToUpdate)
	{
		List<Material> materials = new List<Material>(FindObjectsOfType(typeof(Material)) as Material[]);
		// Keeps only the materials whose shader is in the list, and Distinct then drops repeated
		// references.
		materials.RemoveAll(_ => !inShadersToUpdate.Contains(_.shader));
		return materials.Distinct().ToList();
	}

	private void OnEnable()
	{
		// On the first enable, OnEnable runs before Start, so the list is still null here and the
		// loop is skipped.
		if(m_MaterialsToUpdate != null) {
			foreach(Material material in m_MaterialsToUpdate) {
				material.SetFloat("_LightRange", 0f);
			}
		}
	}

	private void OnDisable()
	{
		if(m_MaterialsToUpdate != null) {
			foreach(Material material in m_MaterialsToUpdate) {
				material.SetFloat("_LightRange", 0f);
			}
		}
	}

	private void Update()
	{
		Vector3 pos = transform.position;
		Vector4 pos4 = new Vector4(pos.x, pos.y, pos.z, 1f);

		foreach(Material material in m_MaterialsToUpdate) {
			material.SetVector("_LightPosition", pos4);
			material.SetColor("_LightColor", m_LightColor);
			material.SetFloat("_LightRange", m_LightRange);
			material.SetFloat("_LightIntensity", m_LightIntensity);
		}
	}
}
