/*
 * Plays the title's "MenuTitleLeftLock" animation forward for StartBkgActions, backward for
 * ReverseBkgActions, and stops it for StopBkgActions. The base class decides when these are
 * called.
 */
using UnityEngine;

public class ExtrasMainMenuScript : MenuScript_BASE 
{
    // Menu specific variables
    Transform _titleObject;
    Transform _titleObjectLeftLock;
	
	
	private UIButton			m_ContinueBtn;
	
    /// <summary>
    /// The title transforms are cached before base.Awake, so they exist if the base setup uses
    /// them.
    /// </summary>
    protected override void Awake()
    {
        _titleObject = transform.FindChild("TitleObject");

        _titleObjectLeftLock = _titleObject.transform.FindChild("LeftComponentLock");

        // Run the parent awake after this script initializes everything is menu-specific
        base.Awake();
    }
   
    protected override void StartBkgActions()
    {
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0.0f;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1.0f;
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
     }

	protected override void ReverseBkgActions()
    {
  
        // Starting at the clip's end with speed -1 plays it back to its beginning.
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1.0f;
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
    }    
	
	protected override void StopBkgActions()
	{
		_titleObjectLeftLock.animation.Stop();
	}
}
