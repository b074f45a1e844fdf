/*
 * Graph node that outputs the objects an emitter reports as spawned, both as an array and as the
 * first entry alone.
 */
using System.Collections.Generic;
using UnityEngine;

[FriendlyName("Get From Emitter", "Gets the objects an emitter has spawned.")]
[NodePath("!Project-Z/Actions/Emitter")]
public class uScriptAct_GetFromEmitter : uScriptLogic
{
    public bool Out { get { return true; } }

    public void Get(
        [FriendlyName("Emitter")] GameObject Emitter,
        [FriendlyName("First Spawned")] out GameObject FirstSpawned,
        [FriendlyName("All Spawned")] out GameObject[] AllSpawned)
    {
        EmitterBase emitter = Emitter != null ? Emitter.GetComponent<EmitterBase>() : null;
        // A missing object or EmitterBase yields an empty list, so AllSpawned becomes an empty
        // array and FirstSpawned becomes null instead of raising an error.
        List<GameObject> spawned = emitter != null ? emitter.GetEmittedObjects() : new List<GameObject>();
        AllSpawned = spawned.ToArray();
        FirstSpawned = spawned.Count > 0 ? spawned[0] : null;
    }
}
