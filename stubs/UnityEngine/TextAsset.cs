// Stand-in for Unity's TextAsset: the text of a file under Resources.
using System.Text;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		internal TextAsset(byte[] inBytes) { text = Encoding.UTF8.GetString(inBytes).TrimStart('\uFEFF'); }

		public string text { get; }
	}
}
