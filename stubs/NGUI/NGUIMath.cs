// Stand-in for NGUI's NGUIMath: bounds of the widgets under a transform, relative to another (a widget's size is its local scale; rotation ignored).
using UnityEngine;

public static class NGUIMath
{
	public static Bounds CalculateRelativeWidgetBounds(Transform root, Transform child)
	{
		UIWidget[] widgets = child.GetComponentsInChildren<UIWidget>();
		if (widgets.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);
		Bounds b = new Bounds();
		bool first = true;
		foreach (UIWidget w in widgets)
		{
			Vector3 centre = Vector3.zero;
			Vector3 size = Vector3.one;
			for (Transform t = w.transform; t != null && t != root; t = t.parent)
			{
				centre = Vector3.Scale(centre, t.localScale) + t.localPosition;
				size = Vector3.Scale(size, t.localScale);
			}
			size = new Vector3(Mathf.Abs(size.x), Mathf.Abs(size.y), 0f);
			Bounds wb = new Bounds(centre, size);
			if (first) b = wb; else b.Encapsulate(wb);
			first = false;
		}
		return b;
	}
}
