using System.Collections.Generic;
using UnityEngine;

// Shows and hides parts of the player's HUD. Each part is the UIAnchor object named after it ("CrossAnchor", ...);
// hidden parts are remembered so they can be shown again.
public class GUIManager
{
	public enum AnchorType
	{
		Cross
	}

	private static readonly Dictionary<AnchorType, List<GameObject>> m_HiddenParts = new Dictionary<AnchorType, List<GameObject>>();

	public static void SetVisibleGUIPart(AnchorType inAnchorType, bool inVisible)
	{
		List<GameObject> hidden;
		if (!m_HiddenParts.TryGetValue(inAnchorType, out hidden))
		{
			hidden = new List<GameObject>();
			m_HiddenParts[inAnchorType] = hidden;
		}
		hidden.RemoveAll(go => go == null);

		if (inVisible)
		{
			foreach (GameObject go in hidden)
			{
				go.SetActive(true);
			}
			hidden.Clear();
			return;
		}

		string anchorName = inAnchorType.ToString() + "Anchor";
		foreach (UIAnchor anchor in Object.FindObjectsOfType(typeof(UIAnchor)))
		{
			if (anchor.name == anchorName)
			{
				hidden.Add(anchor.gameObject);
				anchor.gameObject.SetActive(false);
			}
		}
	}
}
