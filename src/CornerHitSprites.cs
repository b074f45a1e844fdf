/*
 * Registers this object's UISprite with GUISpriteManager under the side chosen in m_Position, once
 * at Start.
 */
using UnityEngine;

public class CornerHitSprites : MonoBehaviour
{
	public enum Position
	{
		Top,
		Bottom,
		Left,
		Right,
	}

	/// <summary>
	/// Equals the number of Position values.
	/// </summary>
	public const int POSITION_COUNT = 4;

	public Position m_Position;

	private void Start()
	{
		GUISpriteManager.RegisterCornerHitSprite(GetComponent<UISprite>(), m_Position);
	}
}
