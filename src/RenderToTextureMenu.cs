/*
 * Renders the scene cameras into two render textures at 30% of screen size for the menu backdrop,
 * and shows the second texture on a mesh through a copy of the post-process material that uses a
 * simple shader. Both textures and the unmodified post-process material are handed to the menu
 * camera profile, which is switched on and off together with this component.
 */
using System.Collections.Generic;
using UnityEngine;

public class RenderToTextureMenu : RenderToTextureBase
{
	public Shader m_SimpleShader;
    public CameraGameMenu m_CameraGameMenuProfile;
    protected RenderTexture m_TargetTexture2;
    protected Material m_SimpleMaterial;
	
    protected override void GetSourceCameras()
    {
        // Applies the same camera filtering as the bullet-time renderer: inactive cameras, cameras
        // on layer 27 and NGUI UICamera cameras are removed.
        m_SourceCameras = new List<Camera>(FindObjectsOfType(typeof(Camera)) as Camera[]);
        // remove inactive camera
        m_SourceCameras.RemoveAll(c => !c.gameObject.activeInHierarchy);
        // remove special camera layer or special camera
        m_SourceCameras.RemoveAll(c => c.gameObject.layer == 27);
        m_SourceCameras.RemoveAll(c => c.GetComponent<UICamera>() != null);
    }

	protected override void CreateTargetTexture() 
	{
        // The casts truncate: 1920x1080 gives 576x324.
        int sizex = (int)(Screen.width * 0.3f); 
        int sizey = (int)(Screen.height * 0.3f);
		RenderTextureFormat format = GetSupportedTextureOptimized();
        CreateRenderTexture(ref m_TargetTexture, format, sizex, sizey);
        CreateRenderTexture(ref m_TargetTexture2, format, sizex, sizey);
        m_CameraGameMenuProfile.CameraRenderTexture = m_TargetTexture;
        m_CameraGameMenuProfile.CameraRenderTexture2 = m_TargetTexture2;
	}

    /// <summary>
    /// Takes the field by ref so a null field receives the new texture; an existing texture keeps
    /// its size, and Create runs only while IsCreated is false.
    /// </summary>
    private void CreateRenderTexture(ref RenderTexture inRenderTexture, RenderTextureFormat format, int sizex, int sizey)
    {
        if (inRenderTexture == null)
        {
            inRenderTexture = new RenderTexture(sizex, sizey, 16, format);
        }
        if (!inRenderTexture.IsCreated())
        {
            inRenderTexture.anisoLevel = 0;
            inRenderTexture.filterMode = FilterMode.Bilinear;
            inRenderTexture.wrapMode = TextureWrapMode.Clamp;
            inRenderTexture.Create();
        }
    }

    protected override void CreatePostProcessCamera()
    {
        // create post process camera
        GameObject newCameraGameObject = Instantiate(m_CameraPrefab) as GameObject;
        m_PostProcessCamera = newCameraGameObject.GetComponent<Camera>();
        m_PostProcessCamera.enabled = false;
        CameraProfileManager.RegisterCameraType(m_PostProcessCamera, CameraProfileManager.CameraType.Menu);
    }

    protected override void CreatePostProcessGameObject()
    {
        float distanceFromCamera = 5f;
        GameObject finalGameObject = CreatePostProcessGO("_PostProcessFaceFinalMenu", distanceFromCamera);
        // Uses m_TargetTexture2, which CreateTargetTexture must have allocated first; 324 rows
        // give about 0.00309.
        float pixelOffset = 1f / m_TargetTexture2.height;
        // Builds a one-by-one mesh and passes null for both the vertex and colour callbacks.
        CreateMeshFilter(finalGameObject, m_PostProcessCamera, 1, 1, distanceFromCamera, null, null, pixelOffset);
        CreateMeshRenderer(finalGameObject);
        // The copy shows m_TargetTexture2 with m_SimpleShader on this mesh, while the profile
        // below gets the original base material.
        m_SimpleMaterial = new Material(m_PostPorcessMaterial);
        m_SimpleMaterial.name = "RenderTexture";
        m_SimpleMaterial.SetTexture("_MainTex", m_TargetTexture2);
        m_SimpleMaterial.shader = m_SimpleShader;
        m_MeshRenderer.sharedMaterial = m_SimpleMaterial;
        m_CameraGameMenuProfile.CameraRenderMaterial = m_PostPorcessMaterial;
    }

    protected override void SwitchSourceCameras(bool inToTexture)
    {
        if (inToTexture)
            m_CameraGameMenuProfile.ActivateProfile();
        else
            m_CameraGameMenuProfile.DeactivateProfile();
    }
    
    protected override void OnEnable()
    {
        SwitchSourceCameras(true);
    }

    protected override void OnDisable()
    {
        SwitchSourceCameras(false);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (m_TargetTexture2 != null)
        {
            Destroy(m_TargetTexture2);
        }
        // m_PostPorcessMaterial is the copy made in CreateMeshRenderer once m_SimpleMaterial exists.
        if (m_SimpleMaterial != null)
        {
            Destroy(m_PostPorcessMaterial);
        }
    }
}
