/*
 * Runs the same title lock animation as the play menu for the background hooks of MenuScript_BASE.
 * Awake caches the LeftComponentLock child under TitleObject before calling base.Awake. The
 * forward hook plays the clip from time 0 at speed 1, the reverse hook from its end at speed -1,
 * and the stop hook halts the lock object's animations.
 */
using UnityEngine;

public class ProfilesMenuScript : MenuScript_BASE {
	
	private Transform	_titleObject;
	private Transform	_titleObjectLeftLock;
	private UIButton m_ContinueBtn;
	
	// Use this for initialization
	protected override void Awake () {

		//Get All Objects
		_titleObject 		= transform.FindChild("TitleObject");
		_titleObjectLeftLock= _titleObject.transform.FindChild("LeftComponentLock");

		base.Awake();
	}

	//===============================================================================================
	// 								Overloaded Animations
	//===============================================================================================
	protected override void StartBkgActions()
	{				
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time	 = 0;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed	 = 1;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");	
	}

	protected override void ReverseBkgActions()
	{				
		// Playing backward from the clip length returns the lock to its starting pose.
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].time	 = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
		_titleObjectLeftLock.animation["MenuTitleLeftLock"].speed	 = -1;
		_titleObjectLeftLock.animation.Play("MenuTitleLeftLock");	
	}

	protected override void StopBkgActions()
	{
		_titleObjectLeftLock.animation.Stop();	
	}
}
