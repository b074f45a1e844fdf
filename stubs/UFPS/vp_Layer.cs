// Stand-in for UFPS's vp_Layer: puts a GameObject (and, if asked, its whole subtree) on a layer.
using UnityEngine;

public class vp_Layer
{
	public static void Set(GameObject obj, int layer, bool recursive = false)
	{
		obj.layer = layer;
		if(!recursive)
			return;
		foreach(Transform child in obj.transform)
			Set(child.gameObject, layer, true);
	}
}
