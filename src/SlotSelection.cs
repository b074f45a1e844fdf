/*
 * Runs the save-slot picker. In Awake each slot's stored character is read by switching
 * SlotManager to that slot, then the current slot is reset to NONE. Pressing a slot toggles its
 * selection: the selected slot grows to 1.2× and is made current, others shrink back, and Continue
 * is enabled only while a slot is selected. Continue logs an analytics event and loads the info
 * scene.
 */
using Holoville.HOTween;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SlotSelection : MonoBehaviour
{
	private static readonly float TWEEN_DURATION;

	public UIButton m_ContinueButton;

	public List<SlotSelection.SlotInfo> m_Slots = new List<SlotSelection.SlotInfo>();

	static SlotSelection()
	{
		SlotSelection.TWEEN_DURATION = 0.5f;
	}

	public SlotSelection()
	{
	}

	private void Awake()
	{
		this.ReadCharacterConfiguration();
		base.transform.parent.GetComponent<UIStretch>().enabled = true;
		this.EnableButton(this.m_ContinueButton, false);
		// Indexes m_Slots[0], so at least one slot must be configured.
		this.TweenToOriginalScale(this.m_Slots[0]);
		DailyBonus.m_ShowPanelAfterLoad = true;
	}

	private void ContinuePressed(GameObject inSender)
	{
		// The event name is built from the slot that SelectSlot made current.
		FlurryAgent.Instance.LogEvent_Button(string.Concat("PROFILE_", SlotManager.GetCurrentSlot()), null);
		LevelLoader.WarpInstant(LevelLoaderData.Levels.Scene_Show_Info, false);
	}

	private SlotSelection.SlotInfo GetSlot(GameObject inGO)
	{
		return this.m_Slots.Find((SlotSelection.SlotInfo si) => si.m_Slot.m_SlotButton == inGO);
	}

	private void OnButtonPressed(GameObject inSender)
	{
		SlotSelection.SlotInfo slot = this.GetSlot(inSender);
		// Pressing the selected slot again deselects everything, leaving the current slot as NONE
		// and Continue disabled.
		if (slot.IsSelected)
		{
			this.EnableButton(this.m_ContinueButton, false);
			this.SelectSlot(SlotManager.SlotID.NONE);
			return;
		}
		this.EnableButton(this.m_ContinueButton, true);
		this.SelectSlot(slot.m_SlotID);
	}

	private void ReadCharacterConfiguration()
	{
		foreach (SlotSelection.SlotInfo mSlot in this.m_Slots)
		{
			// The slot must be made current before reading, so the cloud value comes from that
			// slot; 0 is the default when nothing is stored.
			SlotManager.SetSlot(mSlot.m_SlotID);
			PlayerStatus.PlayerCharacter intFromCloud = (PlayerStatus.PlayerCharacter)SlotManager.GetIntFromCloud(PlayerPrefsDefs.KEY_CURRENT_CHARACTER, 0);
			this.ShowCorrectSprite(mSlot.m_Slot, intFromCloud);
			this.ShowNewGamePlus(mSlot.m_Slot, intFromCloud);
		}
		// Leaves no slot current, so nothing counts as chosen until the player presses one.
		SlotManager.SetSlot(SlotManager.SlotID.NONE);
	}

	private void SelectSlot(SlotManager.SlotID inSlotID)
	{
		// Clearing first means an ID that matches no entry, such as NONE, leaves no slot current.
		// If several entries share an ID, all of them are marked selected.
		SlotManager.SetSlot(SlotManager.SlotID.NONE);
		foreach (SlotSelection.SlotInfo mSlot in this.m_Slots)
		{
			mSlot.IsSelected = mSlot.m_SlotID == inSlotID;
			if (!mSlot.IsSelected)
			{
				this.TweenToOriginalScale(mSlot);
			}
			else
			{
				SlotManager.SetSlot(inSlotID);
				this.TweenScale(mSlot);
			}
		}
	}

	private void ShowCorrectSprite(Slot inSlot, PlayerStatus.PlayerCharacter inSelectedChar)
	{
		foreach (Slot.CharacterSprite mCharacterSprite in inSlot.m_CharacterSprites)
		{
			// Only widgets for the stored character are enabled; if none match, the slot shows no
			// character.
			mCharacterSprite.m_Widget.enabled = mCharacterSprite.m_Character == inSelectedChar;
		}
	}

	private void ShowNewGamePlus(Slot inSlot, PlayerStatus.PlayerCharacter inSelectedChar)
	{
		// Slots with a known character get the New Game+ description, and empty slots hide the
		// label.
		if (inSelectedChar != PlayerStatus.PlayerCharacter.Unknown)
		{
			inSlot.m_NewGamePlus.text = NewGamePlus.GetDescription();
			return;
		}
		inSlot.m_NewGamePlus.enabled = false;
	}

	private void EnableButton(UIButton inButton, bool inEnable)
	{
		inButton.isEnabled = inEnable;
		// A disabled button keeps its label white but at 0.2 alpha.
		inButton.GetComponentInChildren<UILabel>().color = (inEnable ? Color.white : new Color(1f, 1f, 1f, 0.2f));
	}

	private void TweenScale(SlotSelection.SlotInfo inSlotInfo)
	{
		// Killing the running scale tween first stops a grow and a shrink from fighting over the
		// same transform.
		if (inSlotInfo.ScaleTweener != null)
		{
			inSlotInfo.ScaleTweener.Kill();
		}
		TweenParms tweenParm = new TweenParms();
		tweenParm.Prop("localScale", 1.2f * Vector3.one, false);
		tweenParm.Ease(EaseType.EaseOutCirc);
		inSlotInfo.ScaleTweener = HOTween.To(inSlotInfo.m_Slot.transform, SlotSelection.TWEEN_DURATION, tweenParm);
	}

	private void TweenToOriginalScale(SlotSelection.SlotInfo inSlotInfo)
	{
		if (inSlotInfo.ScaleTweener != null)
		{
			inSlotInfo.ScaleTweener.Kill();
		}
		TweenParms tweenParm = new TweenParms();
		// Targets Vector3.one, so the slot's rest scale is assumed to be 1.
		tweenParm.Prop("localScale", Vector3.one, false);
		tweenParm.Ease(EaseType.EaseOutCirc);
		inSlotInfo.ScaleTweener = HOTween.To(inSlotInfo.m_Slot.transform, SlotSelection.TWEEN_DURATION, tweenParm);
	}

	[Serializable]
	public class SlotInfo
	{
		public SlotManager.SlotID m_SlotID;

		public Slot m_Slot;

		public Tweener ScaleTweener
		{
			get;
			set;
		}

		public bool IsSelected
		{
			get;
			set;
		}

		public SlotInfo()
		{
		}
	}
}
