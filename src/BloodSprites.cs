/*
 * Registers this object's UISprite with GUISpriteManager under m_Type when the object starts.
 */
using UnityEngine;

public class BloodSprites : MonoBehaviour
{
	public enum Type
	{
		BloodSplash,
		BloodClaw,
	}

	public const int TYPE_COUNT = 2;

	public Type m_Type;

	private void Start()
	{
		GUISpriteManager.RegisterBloodSprite(GetComponent<UISprite>(), m_Type);
	}
}
