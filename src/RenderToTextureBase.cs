/*
 * Base class that redirects source cameras into a render texture and draws that texture through a
 * post-process material on a grid mesh in front of a dedicated camera. Awake runs four subclass
 * steps in a fixed order, and the helpers below rely on that order, since the mesh renderer needs
 * the texture and the post-process object is parented to the camera. Enabling points the source
 * cameras at the texture and turns the post-process camera on, disabling reverses both, and
 * destruction frees the texture, the material copy, the mesh and the post-process camera object.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public abstract class RenderToTextureBase : MonoBehaviour
{
	public GameObject m_CameraPrefab;
	public Material m_PostPorcessMaterial;

	protected RenderTexture m_TargetTexture;
	protected MeshRenderer m_MeshRenderer;
	protected Camera m_PostProcessCamera;
	
	protected List<Camera> m_SourceCameras;

	protected abstract void GetSourceCameras();
	protected abstract void CreateTargetTexture();
	protected abstract void CreatePostProcessCamera();
	protected abstract void CreatePostProcessGameObject();

	public Camera PostProcessCamera { get { return m_PostProcessCamera; } }

	private void Awake()
	{
		GetSourceCameras();
		CreateTargetTexture();
		CreatePostProcessCamera();
		CreatePostProcessGameObject();
	}

	protected virtual void OnDestroy()
	{
		if(m_TargetTexture != null) {
			Destroy(m_TargetTexture);
		}
		if(m_MeshRenderer != null) {
			if(m_MeshRenderer.sharedMaterial != null) {
				Destroy(m_MeshRenderer.sharedMaterial);
			}
			var meshFilter = m_MeshRenderer.GetComponent<MeshFilter>();
			if(meshFilter != null && meshFilter.sharedMesh != null) {
				Destroy(meshFilter.sharedMesh);
			}
		}
		if(m_PostProcessCamera != null) {
			Destroy(m_PostProcessCamera.gameObject);
		}
	}

	protected virtual void OnEnable()
	{
		SwitchSourceCameras(true);
		// This assumes Awake has already built the camera; Unity calls Awake before the first
		// OnEnable.
		m_PostProcessCamera.enabled = true;
	}

	protected virtual void OnDisable()
	{
		SwitchSourceCameras(false);
		if(m_PostProcessCamera != null) {
			m_PostProcessCamera.enabled = false;
		}
	}

	protected virtual void SwitchSourceCameras(bool inToTexture)
	{
		// Passing null sends the cameras back to rendering to the screen.
		RenderTexture target = inToTexture ? m_TargetTexture : null;

		foreach(Camera camera in m_SourceCameras) {
			// Destroyed cameras compare equal to null in Unity, so they are skipped.
			if(camera == null) {
				continue;
			}
			camera.targetTexture = target;
		}
	}

	protected GameObject CreatePostProcessGO(string inName, float z_offset)
	{
		var go = new GameObject(inName);
		go.transform.position = new Vector3(0f, 0f, z_offset);
		go.layer = 27;
		// This needs m_PostProcessCamera to exist, so call it only after CreatePostProcessCamera.
		go.transform.parent = m_PostProcessCamera.transform;
		go.isStatic = true;
		return go;
	}

	protected void CreateMeshFilter(GameObject inGO, Camera inCamera, int inHorizontalCount, int inVerticalCount, float inZOffset, VertexFunctionDelegate inVF, ColorFunctionDelegate inCF, float inTexelSizeY)
	{
		var meshFilter = inGO.AddComponent<MeshFilter>();
		
		// Create a full-screen quad, and let the additional vertex controller determine how the vertices are transformed
		CreateFullScreenQuad(inCamera, meshFilter.mesh, inHorizontalCount, inVerticalCount, inZOffset, inVF, inCF, inTexelSizeY);
	}

	// Typically, this is given one material component (although this could be updated to support any number of materials)
	// This material component should contain the kernal information for the PostProcess.
	protected void CreateMeshRenderer(GameObject inGO)
	{
		m_MeshRenderer = inGO.AddComponent<MeshRenderer>();
		m_MeshRenderer.castShadows = false;
		m_MeshRenderer.receiveShadows = false;
		// The code works on a copy, so setting the texture below leaves the assigned material
		// asset unchanged; from here on the field refers to the copy.
		m_PostPorcessMaterial = new Material(m_PostPorcessMaterial);
		m_MeshRenderer.material = m_PostPorcessMaterial;
		
		// Assign the destination texture from main pass to _MainTexture for PostProcess material
		m_PostPorcessMaterial.SetTexture("_MainTex", m_TargetTexture);
	}

	protected static RenderTextureFormat GetSupportedTextureOptimized()
	{
		// Prefers the 16-bit RGB565 format, then ARGB1555, and falls back to Default when neither
		// is supported.
		RenderTextureFormat format = RenderTextureFormat.Default;
		if(SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RGB565)) {
			format = RenderTextureFormat.RGB565;
		}
		else if(SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.ARGB1555)) {
			format = RenderTextureFormat.ARGB1555;
		}
		return format;
	}

	protected delegate Vector2 VertexFunctionDelegate(float inX, float inY);

	protected delegate Color ColorFunctionDelegate(float inX, float inY);

	// In order to drive a full-screen quad we need to specify a set of vertices, UVs, and colors:
	// In this case we specify that the quad will ve made from a specific amount of subdivided quads (inHorizontalCount * inVerticalCount).
	// We also allow the mesh to be vertex animated by letting optional inVF and inCF to be passed. Their X and Y values will denote the vertex position and color.
	private void CreateFullScreenQuad(Camera inCamera, Mesh inMesh, int inHorizontalCount, int inVerticalCount, float inZOffset, VertexFunctionDelegate inVF, ColorFunctionDelegate inCF, float inTexelSizeY)
	{
		float w = Screen.width;
		float h = Screen.height;

		float diffWidth = w / (float)inHorizontalCount;
		float diffHeight = h / (float)inVerticalCount;

		// Note that this needs to be 1 above and the right most value regarding the resolution of the mesh
		int horCount = inHorizontalCount + 1;
		int verCount = inVerticalCount + 1;
		
		// For example, a grid of 2 by 1 cells gives 3 by 2 = 6 vertices and 6*2 = 12 triangle
		// indices.
		var vertices = new Vector3[horCount * verCount];
		var normals = new Vector3[horCount * verCount];
		var uv = new Vector2[horCount * verCount];
		var triangles = new int[6 * inHorizontalCount * inVerticalCount];

		// Only allocate if needed:
		Color[] colors = null;
		if(inCF != null) {
			colors = new Color[horCount * verCount];
		}

		for(int i = 0; i <= inVerticalCount; ++i) {
			for(int j = 0; j <= inHorizontalCount; ++j) {
				// Because diffWidth is w divided by the count, newX equals j over
				// inHorizontalCount and runs from 0 to 1; with 4 columns it takes 0, 0.25, 0.5,
				// 0.75 and 1.
				float newX = j * diffWidth / w;
				float newY = i * diffHeight / h;
				
				Vector2 diff = new Vector2(newX, newY);
				
				// Anything that modies the position of each vertex goes here:
				if(inVF != null) {
					// inVF returns normalized screen coordinates that replace the grid point.
					diff = inVF(newX, newY);
				}

				float xOffset = 0f;
				float yOffset = 0f;
				// Rounds to whole pixels, maps the point through the camera at depth inZOffset
				// into world space, then flattens z to 0.
				vertices[i * horCount + j] = inCamera.ScreenToWorldPoint(new Vector3(Mathf.RoundToInt(diff.x * w) + xOffset, Mathf.RoundToInt(diff.y * h) + yOffset, inZOffset));
				vertices[i * horCount + j].z = 0f;
				
				// Anything that changes the UV position goes here:
				diff.y += inTexelSizeY;
				// Only the UV and the color see the texel shift; the vertex position already used
				// the unshifted value.
				uv[i * horCount + j] = new Vector2(diff.x, diff.y);

				// Anything that changes the vertex color goes here:
				if(inCF != null) {
					colors[i * horCount + j] = inCF(diff.x, diff.y);
				}
			}
		}

		// The normals should always face the camera:
		for(int i = 0; i < normals.Length; ++i) {
			normals[i] = -Vector3.forward;
		}

		// Set the proper indices, so that the mesh knows where each quad is located and which triangles it consists of:
		for(int i = 0; i < inVerticalCount; ++i) {
			for(int j = 0; j < inHorizontalCount; ++j) {
				// Vertices are stored row by row at index i*horCount+j, so for the first cell of a
				// grid 3 vertices wide the two triangles are 0,3,1 and 1,3,4.
				triangles[i * inHorizontalCount * 6 + j * 6] = i * horCount + j;
				triangles[i * inHorizontalCount * 6 + j * 6 + 1] = (i + 1) * horCount + j;
				triangles[i * inHorizontalCount * 6 + j * 6 + 2] = i * horCount + j + 1;

				triangles[i * inHorizontalCount * 6 + j * 6 + 3] = i * horCount + j + 1;
				triangles[i * inHorizontalCount * 6 + j * 6 + 4] = (i + 1) * horCount + j;
				triangles[i * inHorizontalCount * 6 + j * 6 + 5] = (i + 1) * horCount + j + 1;
			}
		}

		// Apply the changes to the current mesh:
		inMesh.Clear();
		inMesh.vertices = vertices;
		inMesh.normals = normals;
		inMesh.uv = uv;
		inMesh.colors = colors;
		inMesh.SetTriangles(triangles, 0);
	}
}
