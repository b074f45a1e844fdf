/*
 * Graph node that instantiates a prefab at a spawn point's position plus an offset, using the
 * spawn point's rotation, and outputs the instance and its instance ID. Finished Spawning is not
 * raised inside In but on the next Update, through the m_Spawned flag.
 */
using UnityEngine;

[FriendlyName("Spawn Prefab GO", "Spawns a copy of a prefab at a spawn point.")]
[NodePath("!Project-Z/Actions/GameObjects")]
public class uScriptAct_SpawnPrefabGO : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);

    [FriendlyName("Finished Spawning")]
    public event uScriptEventHandler FinishedSpawning;

    private bool m_Spawned = false;

    public void In(
        [FriendlyName("Prefab")] GameObject PrefabGO,
        [FriendlyName("Spawn Point")] GameObject SpawnPoint,
        [FriendlyName("Spawned Name")] string SpawnedName,
        [FriendlyName("Offset")] Vector3 LocalOffset,
        [FriendlyName("In Local Space", "The offset is in the spawn point's local space.")] bool InLocalSpace,
        [FriendlyName("Spawned GameObject")] out GameObject SpawnedGameObject,
        [FriendlyName("Spawned InstanceID")] out int SpawnedInstancedID)
    {
        Transform point = SpawnPoint.transform;
        // With InLocalSpace, TransformDirection rotates the offset into the spawn point's
        // orientation while ignoring its scale, so (0,0,1) lands one unit along the point's
        // forward axis. Otherwise the offset is added along the world axes.
        Vector3 position = point.position + (InLocalSpace ? point.TransformDirection(LocalOffset) : LocalOffset);
        SpawnedGameObject = (GameObject)Object.Instantiate(PrefabGO, position, point.rotation);
        if (SpawnedName != string.Empty)
        {
            SpawnedGameObject.name = SpawnedName;
        }
        SpawnedInstancedID = SpawnedGameObject.GetInstanceID();
        m_Spawned = true;
    }

    public void Update()
    {
        if (m_Spawned)
        {
            m_Spawned = false;
            if (FinishedSpawning != null)
            {
                FinishedSpawning(this, new System.EventArgs());
            }
        }
    }
}
