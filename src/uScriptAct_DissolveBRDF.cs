/*
 * Graph node that puts a shader on the material of the first renderer on the target or its
 * children, sets the dissolve texture and edge color, and has HOTween tween DissolveValue from 1
 * to 0 over Duration. HOTween drives the property by its name. Each set writes the value into the
 * material's _Dissolve float, so the material must be stored before the tween starts.
 */
using Holoville.HOTween;
using UnityEngine;

[FriendlyName("Dissolve BRDF", "Puts a dissolve material on the target's renderer and dissolves it.")]
[NodePath("!Project-Z/Actions/Renderer")]
public class uScriptAct_DissolveBRDF : uScriptLogic
{
    private Material m_Material;
    private float m_Dissolve;

    public bool Out { get { return true; } }

    [FriendlyName("Dissolve")]
    public void Dissolve(
        [FriendlyName("Target")] GameObject Target,
        [FriendlyName("Shader")] Shader shader,
        [FriendlyName("Dissolve Texture")] Texture Texture,
        [FriendlyName("Edge Color")] Color color,
        [FriendlyName("Duration")] float Duration,
        [FriendlyName("Dissolve Material")] out Material DissolveMaterial)
    {
        Renderer renderer = Target.GetComponentInChildren<Renderer>();
        // renderer.material gives the renderer its own material instance, and the DissolveValue
        // setter writes to it on every tween step.
        m_Material = renderer.material;
        m_Material.shader = shader;
        m_Material.SetTexture("_DissolveTex", Texture);
        m_Material.SetColor("_DissolveColor", color);
        // Setting the value directly puts 1 into _Dissolve before HOTween's first step.
        DissolveValue = 1.0f;
        HOTween.To(this, Duration, new TweenParms().Prop("DissolveValue", 0.0f));
        DissolveMaterial = m_Material;
    }

    public float DissolveValue
    {
        get { return m_Dissolve; }
        set
        {
            m_Dissolve = value;
            m_Material.SetFloat("_Dissolve", value);
        }
    }
}
