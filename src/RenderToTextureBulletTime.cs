/*
 * Renders the active scene cameras, except UI cameras and those on layer 27, into a screen-sized
 * render texture that a quality multiplier can scale, and shows it through a post-process camera
 * aimed at a generated mesh. The texture is created first and handed to the bullet-time camera
 * profile. The mesh setup then reads that texture's height, so texture creation must come before
 * it. Enabling or disabling the component switches the profile on or off.
 */
using System.Collections.Generic;
using UnityEngine;

public class RenderToTextureBulletTime : RenderToTextureBase
{
	public CameraGameBulletTime m_CameraGameBulletTimeProfile;
	
    protected override void GetSourceCameras()
    {
        // Starts from every Camera in the scene and then narrows the list, dropping those with
        // NGUI's UICamera component so interface cameras are not captured.
        m_SourceCameras = new List<Camera>(FindObjectsOfType(typeof(Camera)) as Camera[]);
        // remove inactive camera
        m_SourceCameras.RemoveAll(c => !c.gameObject.activeInHierarchy);
        // remove special camera layer or special camera
        m_SourceCameras.RemoveAll(c => c.gameObject.layer == 27);
        m_SourceCameras.RemoveAll(c => c.GetComponent<UICamera>() != null);
    }

    protected override void CreateTargetTexture() 
    {
        RenderTextureFormat format = GetSupportedTextureOptimized();
        int sizex = Screen.width;
        int sizey = Screen.height;
        // The casts truncate: 1920x1080 with a multiplier of 0.5 gives 960x540.
        if (GameSettings.Quality.m_PostProcessTextureSizeMul != 1f)
        {
            sizex = (int)(sizex * GameSettings.Quality.m_PostProcessTextureSizeMul);
            sizey = (int)(sizey * GameSettings.Quality.m_PostProcessTextureSizeMul);
        }
        // Allocated only once, so a later change of screen size or multiplier keeps the old size;
        // the setup block below runs again whenever IsCreated reports false.
        if (m_TargetTexture == null)
        {
            m_TargetTexture = new RenderTexture(sizex, sizey, 16, format);
        }
        if (!m_TargetTexture.IsCreated())
        {
            m_TargetTexture.anisoLevel = 0;
            m_TargetTexture.filterMode = FilterMode.Bilinear;
            m_TargetTexture.useMipMap = false;
            m_TargetTexture.wrapMode = TextureWrapMode.Clamp;
            m_TargetTexture.Create();
        }
        m_CameraGameBulletTimeProfile.CameraRenderTexture = m_TargetTexture;
    }

    protected override void CreatePostProcessCamera()
    {
        // create post process camera
        GameObject newCameraGameObject = Instantiate(m_CameraPrefab) as GameObject;
        m_PostProcessCamera = newCameraGameObject.GetComponent<Camera>();
        // Disabled so Unity does not render it automatically each frame.
        m_PostProcessCamera.enabled = false;
        CameraProfileManager.RegisterCameraType(m_PostProcessCamera, CameraProfileManager.CameraType.BulletTime);
    }

    protected override void CreatePostProcessGameObject()
    {
        // create final render gameobject
        float distanceFromCamera = 5f;
        GameObject finalGameObject = CreatePostProcessGO("_PostProcessFaceFinalBulletTime", distanceFromCamera);
        // Reads m_TargetTexture, so CreateTargetTexture must already have run; this is one texel
        // in normalized units, for example 1/540 ≈ 0.00185.
        float pixelOffset = 1f / m_TargetTexture.height;
        // The second count scales 20 by the screen's height/width ratio: 1920x1080 gives
        // (int)11.25 = 11.
        CreateMeshFilter(finalGameObject, m_PostProcessCamera, 20, (int)(20f * ((float)Screen.height / (float)Screen.width)), distanceFromCamera, TransformVertex, GetColorFromPosition, pixelOffset);
        CreateMeshRenderer(finalGameObject);
    }

    protected override void OnEnable() {
        SwitchSourceCameras(true);
    }

    protected override void OnDisable() {
        SwitchSourceCameras(false);
    }

    protected override void SwitchSourceCameras(bool inToTexture) 
    {
        if (inToTexture)
            m_CameraGameBulletTimeProfile.ActivateProfile();
        else
            m_CameraGameBulletTimeProfile.DeactivateProfile();
    }

    /// <summary>
    /// Each normalized coordinate goes through a sine, then sign-dependent offsets: 0 maps to 0 and
    /// 1 maps to 1, while 0.25 gives sin(-π/4) ≈ -0.707, then -0.854, then about 0.073.
    /// </summary>
    private Vector2 TransformVertex(float inNX, float inNY)
    {
        float tempx = Mathf.Sin((2f * inNX - 1f) * Mathf.PI * 0.5f);
        float tempy = Mathf.Sin((2f * inNY - 1f) * Mathf.PI * 0.5f);
        tempx = 0.5f * tempx + Mathf.Sign(tempx) * 0.5f;
        tempy = 0.5f * tempy + Mathf.Sign(tempy) * 0.5f;
        tempx = 0.5f * tempx + 0.5f;
        tempy = 0.5f * tempy + 0.5f;
        return new Vector2(tempx, tempy);
    }

    /// <summary>
    /// Cubing 2x-1 flattens values near the centre: x=0.75 gives 0.125, so red is 0.5625. Alpha is
    /// r²+g² capped at 1, which is 0.5 at the centre and 1 at the (1,1) corner; blue is always 0.
    /// </summary>
    private Color GetColorFromPosition(float inNX, float inNY)
    {
        float tempR = 2f * inNX - 1f;
        tempR = Mathf.Pow(tempR, 3f);
        float tempG = 2f * inNY - 1f;
        tempG = Mathf.Pow(tempG, 3f);
        tempR = 0.5f * tempR + 0.5f;
        tempG = 0.5f * tempG + 0.5f;
        float tempB = Mathf.Min(tempR * tempR + tempG * tempG, 1f);
        return new Color(tempR, tempG, 0f, tempB);
    }
}
