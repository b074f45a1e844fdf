/*
 * Graph node that tweens the color of every renderer material under its parent object to a given
 * color and back, using HOTween yoyo loops. The parent comes from SetParent, which must run before
 * Flash.
 */
using Holoville.HOTween;
using UnityEngine;

[FriendlyName("Flash Shader", "Flashes the color of the owner's renderers.")]
[NodePath("!Project-Z/Actions/Renderer")]
public class uScriptAct_FlashShader : uScriptLogic
{
    private GameObject m_Parent;

    public bool Out { get { return true; } }

    [FriendlyName("Flash")]
    public void Flash(
        [FriendlyName("Color")] Color inColor,
        [FriendlyName("Duration", "Duration of one flash.")] float inDuration,
        [FriendlyName("Loops")] int inLoops)
    {
        foreach (Renderer renderer in m_Parent.GetComponentsInChildren<Renderer>())
        {
            // Each yoyo loop is half a flash, so 3 loops of 1 s become 6 loops of 0.5 s each.
            TweenParms parms = new TweenParms().Prop("color", inColor).Loops(2 * inLoops, LoopType.Yoyo);
            HOTween.To(renderer.material, 0.5f * inDuration, parms);
        }
    }

    public override void SetParent(GameObject parent)
    {
        m_Parent = parent;
    }
}
