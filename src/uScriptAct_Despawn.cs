/*
 * Graph node that gets the EmitterBase on the given object and puts each emitted object that
 * carries a Human component into the Despawn state. It returns at once when the object or its
 * EmitterBase is missing.
 */
using UnityEngine;

[FriendlyName("Despawn", "Despawns every object the emitter has spawned.")]
[NodePath("!Project-Z/Actions/Emitter")]
public class uScriptAct_Despawn : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("Despawn")]
    public void Despawn([FriendlyName("Emitter")] GameObject Emitter)
    {
        EmitterBase emitter = Emitter != null ? Emitter.GetComponent<EmitterBase>() : null;
        if (emitter == null)
        {
            return;
        }
        // Null entries and emitted objects without a Human are skipped rather than despawned.
        foreach (GameObject spawned in emitter.GetEmittedObjects())
        {
            Human human = spawned != null ? spawned.GetComponent<Human>() : null;
            if (human != null)
            {
                human.SetStateTo(HumanDefs.HumanState.Despawn);
            }
        }
    }
}
