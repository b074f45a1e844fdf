/*
 * Graph node that calls DoOneShot on each non-null OneShotMonoBehaviour in the given array, in
 * array order.
 */
using UnityEngine;

[FriendlyName("Do One Shot", "Calls DoOneShot on the targets.")]
[NodePath("!Project-Z/Actions/Events")]
public class uScriptAct_DoOneShot : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Do One Shot")]
    public void DoOneShot([FriendlyName("Targets")] OneShotMonoBehaviour[] Targets)
    {
        foreach (OneShotMonoBehaviour target in Targets)
        {
            if (target != null)
            {
                target.DoOneShot();
            }
        }
    }
}
