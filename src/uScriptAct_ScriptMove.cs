/*
 * Graph node that gives the zombie's BehaviorScript a new target transform and raises Finished
 * when the script calls back OnMoveFinished.
 */
using System;
using UnityEngine;

[FriendlyName("Script Move", "Walks a zombie to the target by its BehaviorScript.")]
[NodePath("!Project-Z/Actions/AI")]
public class uScriptAct_ScriptMove : uScriptLogic
{
    [FriendlyName("Finished")]
    public event EventHandler FinishedOut;

    public bool Out { get { return true; } }

    [FriendlyName("Move")]
    public void Move([FriendlyName("Zombie")] GameObject Zombie, [FriendlyName("Target")] Transform Target)
    {
        BehaviorScript script = Zombie != null ? Zombie.GetComponent<BehaviorScript>() : null;
        // With no BehaviorScript or no target, the node returns without moving and Finished is
        // never raised.
        if (script == null || Target == null)
        {
            return;
        }
        script.SetNewTargetTransform(Target, OnMoveFinished);
    }

    void OnMoveFinished()
    {
        if (FinishedOut != null)
        {
            FinishedOut(this, new EventArgs());
        }
    }
}
