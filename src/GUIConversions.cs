using UnityEngine;

// Converts between screen pixels and NGUI widget space. The UIRoot space is in pixels with its origin at the
// screen centre; a widget's size is its local scale.
public class GUIConversions
{
	public class SpriteInfo
	{
		public Vector2 position;
		public Vector2 size;
	}

	#region Public
	// The sprite's centre (position) and size in screen pixels.
	public static SpriteInfo GetRectFrom(UISprite inSprite, UIAnchor inAnchor)
	{
		Vector3 offset, scale;
		GetParentToRoot(inSprite.transform, out offset, out scale);

		Vector3 pos = Vector3.Scale(inSprite.transform.localPosition, scale) + offset;
		Vector3 size = Vector3.Scale(inSprite.transform.localScale, scale);
		return new SpriteInfo
		{
			position = new Vector2(pos.x + Screen.width * 0.5f, pos.y + Screen.height * 0.5f),
			size = new Vector2(Mathf.Abs(size.x), Mathf.Abs(size.y))
		};
	}

	public static void SetScreenPosition(UISprite inSprite, float inX, float inY)
	{
		Vector3 offset, scale;
		GetParentToRoot(inSprite.transform, out offset, out scale);

		Transform trans = inSprite.transform;
		float x = (inX - Screen.width * 0.5f - offset.x) / scale.x;
		float y = (inY - Screen.height * 0.5f - offset.y) / scale.y;
		trans.localPosition = new Vector3(x, y, trans.localPosition.z);
	}
	#endregion

	#region Private
	// The parent-to-root mapping is rootPos = Scale(localPos, outScale) + outOffset.
	private static void GetParentToRoot(Transform inTransform, out Vector3 outOffset, out Vector3 outScale)
	{
		outOffset = Vector3.zero;
		outScale = Vector3.one;
		for (Transform t = inTransform.parent; t != null && t.GetComponent<UIRoot>() == null; t = t.parent)
		{
			outOffset = Vector3.Scale(outOffset, t.localScale) + t.localPosition;
			outScale = Vector3.Scale(outScale, t.localScale);
		}
	}
	#endregion
}
