// Stand-in for Unity's RenderTexture: keeps its size and format and whether it was created; nothing is rendered.
namespace UnityEngine
{
	public class RenderTexture : Texture
	{
		bool m_Created;

		public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
			this.format = format;
		}

		public int depth { get; set; }
		public RenderTextureFormat format { get; set; }
		public bool useMipMap { get; set; }

		public bool Create() { m_Created = true; return true; }
		public bool IsCreated() => m_Created;
	}
}
