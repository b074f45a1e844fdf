/*
 * Lights registered renderers with a short point-like flash by writing spherical-harmonic lighting
 * vectors into per-renderer material instances. A single instance is stored in m_THIS in Awake,
 * and all public calls are static and go through it, so they need Awake to have run.
 * RegisterRenderer keeps a Holder with the renderer's original shared material and its instanced
 * material. ShowLight then computes, for each holder, a direction and distance falloff from the
 * flash position and builds nine basis terms per colour channel. It converts them into seven
 * shader vectors through DecalManager.ComputeSHx and sets those on the instance. Releasing a
 * holder puts the original shared material back and destroys the instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class FlashManager : MonoBehaviour 
{
	//-------------------------------------------------------------------------
	// private structs
	//-------------------------------------------------------------------------
	private class Holder
	{
		public Renderer m_Renderer;
		public Transform m_Transform;
		public Material m_Material;
		public Material m_SharedMaterial;
		
		public Holder(Renderer inRenderer)
		{
			m_Renderer = inRenderer;
			m_Transform = inRenderer.transform;
			// The shared material is read before renderer.material, because reading material gives
			// the renderer its own copy, after which sharedMaterial would return that copy.
			m_SharedMaterial = inRenderer.sharedMaterial;
			m_Material = inRenderer.material;
		}
	}
	
	//-------------------------------------------------------------------------
	private class SH_Color
    {
        /// <summary>
        /// The seven vectors match the seven shader properties written in ApplySHxToMaterial.
        /// </summary>
        public Vector4 m_SHAr;
        public Vector4 m_SHAg;
        public Vector4 m_SHAb;
        public Vector4 m_SHBr;
        public Vector4 m_SHBg;
        public Vector4 m_SHBb;
        public Vector4 m_SHC;
    };
	
	//-------------------------------------------------------------------------
	// private fields
	//-------------------------------------------------------------------------
	private List<Holder> m_Renderers = new List<Holder>();
	
	/// <summary>
	/// Scratch buffers reused for every renderer on every call; they hold only the result of the
	/// most recent SetColor.
	/// </summary>
	private SH_Color m_SH_Color = new SH_Color();
    /// <summary>
    /// 27 entries are 9 basis terms times 3 colour channels, interleaved as r, g, b per term.
    /// </summary>
    private float[] m_Coefficients = new float[27];
	
	//-------------------------------------------------------------------------
	private static FlashManager m_THIS = null;
	
	//-------------------------------------------------------------------------
	// monobehaviour
	//-------------------------------------------------------------------------
	private void Awake()
	{
		// initialize singleton
		m_THIS = this;
	}
	
	//-------------------------------------------------------------------------
	private void OnDestroy()
	{
		// Every instanced material is released before the list is dropped, so none are left
		// orphaned.
		foreach(Holder holder in m_Renderers)
			ReleaseHolder(holder);
		m_Renderers.Clear();
		m_THIS = null;
	}
	
	//-------------------------------------------------------------------------
	private static void ReleaseHolder(Holder inHolder)
	{
		// When the two materials are the same object there is no instance to undo, and destroying
		// it would destroy the shared asset.
		if(inHolder.m_Material == inHolder.m_SharedMaterial)
			return;
		// The renderer may already be destroyed; its material is restored only if it is still
		// alive, but the instance is destroyed either way.
		if(inHolder.m_Renderer != null)
			inHolder.m_Renderer.sharedMaterial = inHolder.m_SharedMaterial;
		Destroy(inHolder.m_Material);
	}
	
	//-------------------------------------------------------------------------
	// public helpers
	//-------------------------------------------------------------------------
	public static void RegisterRenderer(Renderer inRenderer)
	{
		// Registering a renderer twice is ignored, so each renderer has at most one holder and one
		// material instance.
		Holder holder = m_THIS.m_Renderers.Find(rh => rh.m_Renderer == inRenderer);
		if(holder == null)
			m_THIS.m_Renderers.Add(new Holder(inRenderer));
	}
	
	//-------------------------------------------------------------------------
	public static void UnregisterRenderer(Renderer inRenderer)
	{
		// The release runs inside the predicate, so every matching holder is restored and
		// destroyed as it is removed.
		m_THIS.m_Renderers.RemoveAll(rh => {
			if(rh.m_Renderer != inRenderer)
				return false;
			ReleaseHolder(rh);
			return true;
		});
	}
	
	//-------------------------------------------------------------------------
	public static void ShowLight(Color inColor, Vector3 inPostion, float inIntensity, float inMaxDist)
	{
		foreach(Holder holder in m_THIS.m_Renderers)
		{
			// Zero intensity makes every coefficient zero, which clears any earlier flash from the
			// material.
			if(inIntensity == 0)
			{
				m_THIS.SetColor(holder.m_Renderer, holder.m_Material, inColor, Vector3.zero, 0);
			}
			else
			{
				float intensity_mul;
				// The source position is passed by ref only to avoid a copy; GetDirection does not
				// change it.
				Vector3 direction = GetDirection(ref inPostion, holder.m_Transform.position, inMaxDist, out intensity_mul);
				m_THIS.SetColor(holder.m_Renderer, holder.m_Material, inColor, direction, inIntensity * intensity_mul);
			}
		}
	}
	
	//-------------------------------------------------------------------------
	// private helpers
	//-------------------------------------------------------------------------
	private static Vector3 GetDirection(ref Vector3 inSourcePos, Vector3 inTargetPos, float inMaxDist, out float outIntensityMul)
	{
		// Stays 0 for renderers beyond inMaxDist, so they receive a zero flash.
		outIntensityMul = 0;
		
		//
		float sqr_dist = inMaxDist * inMaxDist;
		
		Vector3 dir = inSourcePos - inTargetPos;
		float dir_sqr_mag = dir.sqrMagnitude;
		
		// A renderer exactly at the flash gets full intensity and no direction.
		if(dir_sqr_mag == 0)
		{
			outIntensityMul = 1.0f;
			return Vector3.zero;
		}
		
		if(dir_sqr_mag > sqr_dist)
			return Vector3.zero;
		
		// Falloff is quadratic in distance: with inMaxDist 10 and a distance of 5, 1 - 25/100
		// gives 0.75, and at distance 10 it reaches 0.
		outIntensityMul = 1.0f - (dir_sqr_mag / sqr_dist);
		// Unit vector pointing from the renderer toward the flash source.
		return dir / Mathf.Sqrt(dir_sqr_mag);
	}
	
	//-------------------------------------------------------------------------
    private void SetColor(Renderer inRenderer, Material inMaterial, Color inColor, Vector3 inDirection, float inIntensity) 
	{
		AddSHDirectionalLight(inColor, inDirection, inIntensity, m_SH_Color);
		ApplySHxToMaterial(inMaterial, m_SH_Color);
    }
	
	//-------------------------------------------------------------------------
    private void ApplySHxToMaterial(Material inMaterial, SH_Color inShColors) 
	{
        // Values go to the instanced material only, so other objects sharing the original material
        // are unaffected.
        inMaterial.SetVector("my_unity_SHAr", inShColors.m_SHAr);
        inMaterial.SetVector("my_unity_SHAg", inShColors.m_SHAg);
        inMaterial.SetVector("my_unity_SHAb", inShColors.m_SHAb);
        
        inMaterial.SetVector("my_unity_SHBr", inShColors.m_SHBr);
        inMaterial.SetVector("my_unity_SHBg", inShColors.m_SHBg);
        inMaterial.SetVector("my_unity_SHBb", inShColors.m_SHBb);
        
        inMaterial.SetVector("my_unity_SHC", inShColors.m_SHC);
    }

	//-------------------------------------------------------------------------
	// see: http://gamedev.stackexchange.com/questions/16370/how-do-you-use-spherical-harmonic-light-probes-to-light-a-directional-light
    private void AddSHDirectionalLight(Color color, Vector3 direction, float intensity, SH_Color outShColors) 
	{
        float Y0 = 0.2820948f; // 1 / (2 * sqrt(pi))
        float Y1 = 0.48860252f; // sqrt(3/pi) / 2
        float Yx = 1.0925485f; // sqrt(15/pi) / 2
        float Yz = 0.9461747f; // sqrt(5/pi) / 4
        float Yzz = 0.54627424f; // sqrt(15/pi) / 4
        float xaxis = 1.0f / 3.0f; // for the Z^2 texturing, irr on the x and y axes

        // The nine real spherical-harmonic basis functions of bands 0 to 2, evaluated at the light
        // direction. With a zero direction only L[0] and L[6] stay nonzero.
        float[] L = new float[9];

        L[0] = Y0;

        L[1] = -direction.y * Y1;
        L[2] = direction.z * Y1;
        L[3] = -direction.x * Y1;

        L[4] = direction.x * direction.y * Yx;
        L[5] = -direction.y * direction.z * Yx;
        L[6] = (direction.z * direction.z - xaxis) * Yz;
        L[7] = -direction.x * direction.z * Yx;
        L[8] = (direction.x * direction.x - direction.y * direction.y) * Yzz;

        // coefficient from paper: http://graphics.stanford.edu/papers/envmap/
        // NOTE: calculated beforehand, pretty straight forward
        float coefficient = 2.956793f;
        // Example: red 1 and intensity 0.5 give 0.5 * 2 * 2.956793 = 2.956793 for Lr.
        intensity *= 2;
        float Lr = color.r * intensity * coefficient;
        float Lg = color.g * intensity * coefficient;
        float Lb = color.b * intensity * coefficient;

        // Term i for channel c lands at index 3 * i + c; for example, the green value of L[2] goes
        // to index 7.
        for (int i = 0; i < 9; ++i) 
		{
            float value = L[i];
            m_Coefficients[3 * i] = value * Lr;
            m_Coefficients[3 * i + 1] = value * Lg;
            m_Coefficients[3 * i + 2] = value * Lb;
        }

        // The interleaved coefficients are turned into the seven vectors and written through ref
        // straight into outShColors.
        DecalManager.ComputeSHx(m_Coefficients, ref outShColors.m_SHAr, ref outShColors.m_SHAg, ref outShColors.m_SHAb, ref outShColors.m_SHBr, ref outShColors.m_SHBg, ref outShColors.m_SHBb, ref outShColors.m_SHC);
    }
}
