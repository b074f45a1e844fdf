/*
 * Inspector-filled view of one save slot: its button, a New Game+ label and one widget per
 * character, toggled by SlotSelection.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Slot : MonoBehaviour
{
	public GameObject m_SlotButton;

	public UILabel m_NewGamePlus;

	public List<Slot.CharacterSprite> m_CharacterSprites = new List<Slot.CharacterSprite>();

	public Slot()
	{
	}

	[Serializable]
	public class CharacterSprite
	{
		public PlayerStatus.PlayerCharacter m_Character;

		public UIWidget m_Widget;

		public CharacterSprite()
		{
		}
	}
}
