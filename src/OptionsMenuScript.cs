/*
 * Options menu panel that serves the base menu class's background hooks. It plays its title lock
 * animation forward, plays it backward from the end, or stops it, and scales the playing
 * animation's speed by world time compensation each frame.
 */
using UnityEngine;

public class OptionsMenuScript : MenuScript_BASE
{
    Transform _titleObject;
    Transform _titleObjectLeftLock;

    protected override void Awake()
    {
        _titleObject = transform.FindChild("TitleObject");
        // Lookups happen before base.Awake, and a missing TitleObject or LeftComponentLock child
        // throws here.
        _titleObjectLeftLock = _titleObject.transform.FindChild("LeftComponentLock");
        base.Awake();
    }     

    void Update()
    {        
        // Only a positive compensation is applied. At zero or below, the speed last set is kept,
        // for example 1 after StartBkgActions.
        if (_titleObjectLeftLock.animation.isPlaying && TimeManager.WorldTimeCompensation > 0)
        {
            _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = TimeManager.WorldTimeCompensation;
        }
    }

    protected override void StartBkgActions()
    {
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time = 0;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = 1;
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
    }

    protected override void ReverseBkgActions()
    {
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].time = _titleObjectLeftLock.animation["MenuTitleLeftLock"].length;
        _titleObjectLeftLock.animation["MenuTitleLeftLock"].speed = -1;
        _titleObjectLeftLock.animation.Play("MenuTitleLeftLock");
    }

    protected override void StopBkgActions()
    {
        _titleObjectLeftLock.animation.Stop();
    }
}
