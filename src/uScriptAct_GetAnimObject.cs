/*
 * Graph node that outputs the GameObject holding the first Animation found on the zombie or its
 * children. It outputs null when the zombie is null or has no Animation.
 */
using UnityEngine;

[FriendlyName("Get Anim Object", "Gets the GameObject that holds a zombie's Animation.")]
[NodePath("!Project-Z/Actions/Animation")]
public class uScriptAct_GetAnimObject : uScriptLogic
{
    public bool Out { get { return true; } }

    public void Get([FriendlyName("Zombie")] GameObject Zombie, [FriendlyName("Animation GameObject")] out GameObject AnimationGameObject)
    {
        Animation animation = Zombie != null ? Zombie.GetComponentInChildren<Animation>() : null;
        AnimationGameObject = animation != null ? animation.gameObject : null;
    }
}
