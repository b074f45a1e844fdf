// Stand-in for NGUI's NGUITools: adds a prefab instance under a parent; snaps positions to whole pixels.
using UnityEngine;

public static class NGUITools
{
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = (GameObject)Object.Instantiate(prefab);
		Transform t = go.transform;
		t.parent = parent.transform;
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		go.layer = parent.layer;
		return go;
	}

	public static void MakePixelPerfect(Transform t)
	{
		Vector3 pos = t.localPosition;
		t.localPosition = new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), pos.z);
		for (int i = 0; i < t.childCount; ++i) MakePixelPerfect(t.GetChild(i));
	}
}
