/*
 * Checks, for each registered brain, whether any agent of the opposing side lies within a view
 * range that depends on facing, and sends that brain one EnemySpotted notification. Registrations
 * live in static storage keyed by the enemy side. The first successful registration creates a host
 * object carrying this component, which runs Update. Sightings are collected during the scan, and
 * notifications are sent only after all loops finish. Destroying the component clears every
 * registration.
 */
using UnityEngine;
using System.Collections.Generic;

public class SightEngine : MonoBehaviour
{
    private static GameObject m_GameObject = null;
    /// <summary>
    /// Ranges are stored squared so they compare directly with squared distances. Once m_Seen is
    /// set it stays true, and Update then skips the brain entirely.
    /// </summary>
    public class Data
    {
        public Data( IBrain inBrain, float inMinRange, float inMaxRange)
        {
            m_Brain = inBrain;
            m_MinRange2 = inMinRange * inMinRange;
            m_MaxRange2 = inMaxRange * inMaxRange;
        }
        public IBrain m_Brain;
        public float m_MinRange2;
        public float m_MaxRange2;
        public float m_NextCheck;
        public bool m_Seen;
    }
    private List<IBrain> m_EnemyBrains = new List<IBrain>(15);
    /// <summary>
    /// Keyed by the side being watched, not by the watcher's own side.
    /// </summary>
    private static Dictionary<GroupManager.Side, List<Data>> m_SightEngineData = new Dictionary<GroupManager.Side, List<Data>>();
    private static List<IBrain[]> brains_to_notify = new List<IBrain[]>();

    public static Dictionary<GroupManager.Side, List<Data>> GetSightEngineData()
    {
        return m_SightEngineData;
    }
    public static bool RegisterForEnemySighted(IBrain inBrain, GroupManager.Side inMySide, float inMinRange, float inMaxRange)
    {
        GroupManager.Side side = GroupManager.GetSideOfMyEnemy(inMySide);
        List<Data> side_data;
        if (!m_SightEngineData.ContainsKey(side))
        {
            side_data = new List<Data>();
            m_SightEngineData.Add(side, side_data);
        }
        else
        {
            side_data = m_SightEngineData[side];
        }

        // A brain already registered under that side is rejected with false, and its ranges stay
        // unchanged.
        foreach (var data in side_data)
        {
            if (data.m_Brain == inBrain)
            {
                return false;
            }
        }
        side_data.Add(new Data(inBrain, inMinRange, inMaxRange));


        if (m_GameObject == null)
        {
            m_GameObject = new GameObject("_SightEngine");
            m_GameObject.AddComponent<SightEngine>();
        }

        return true;
    }
    public static bool Unregister(IBrain inBrain, GroupManager.Side inMySide)
    {
        GroupManager.Side side = GroupManager.GetSideOfMyEnemy(inMySide);
        if (!m_SightEngineData.ContainsKey(side))
        {
            return false;
        }
        // Returns right after RemoveAt, so the foreach never advances over the changed list.
        int index = 0;
        List<Data> side_data = m_SightEngineData[side];
        foreach (var data in side_data)
        {
            if (data.m_Brain == inBrain)
            {
                side_data.RemoveAt(index);
                return true;
            }
            ++index;
        }
        return false;
    }
    void Update()
    {
        brains_to_notify.Clear();
        foreach (var side_data in m_SightEngineData)
        {
            GroupManager.Side enemy_side = side_data.Key;
            // m_EnemyBrains is reused as the output list for the agents on the watched side.
            GroupManager.GetAgents(ref m_EnemyBrains, enemy_side);
            foreach (var data in side_data.Value)
            {
                if (data.m_Seen)
                {
                    continue;
                }

                if (data.m_NextCheck > Time.time)
                {
                    continue;
                }

                // The next check defaults to 5 seconds away, and the loop below may bring it
                // closer. It is set before the null check, so a null brain is revisited only every
                // 5 seconds.
                data.m_NextCheck = Time.time + 5f;

                if (data.m_Brain == null)
                {
                    continue;
                }

                Vector3 brain_pos = data.m_Brain.GetRootTransform().position;
                foreach (var enemy_brain in m_EnemyBrains)
                {
                    Vector3 enemy_pos = enemy_brain.GetRootTransform().position;
                    float sqr_dist = (enemy_pos - brain_pos).sqrMagnitude;
                    if (sqr_dist <= data.m_MaxRange2)
                    {
                        Vector3 dir = (enemy_pos - brain_pos).normalized;
                        Vector3 forward = data.m_Brain.GetRootTransform().forward;
                        // The squared range runs from min (enemy directly behind, dot -1) to max
                        // (directly ahead, dot 1). An enemy to the side, at dot 0, gets the
                        // midpoint of the two squared ranges.
                        float lerped_range = Mathf.Lerp(data.m_MinRange2, data.m_MaxRange2, (Vector3.Dot(dir, forward) + 1f) * .5f);
                        if (sqr_dist <= lerped_range)
                        {
                            data.m_Seen = true;
                            brains_to_notify.Add(new[] { data.m_Brain, enemy_brain });
                        }
                    }

                    // Nearer enemies pull the next check closer. At a squared distance equal to
                    // the squared max range, f is 0.1 and is raised to 0.3 s; at ten times that it
                    // is 1 s, and it is capped at 5 s. This runs for every enemy, in range or not.
                    float f = sqr_dist / data.m_MaxRange2 / 10f;
                    f = Mathf.Clamp(f, 0.3f, 5f);
                    data.m_NextCheck = Mathf.Min(data.m_NextCheck, Time.time + f);
                }
            }
        }

        foreach (var item in brains_to_notify)
        {
            item[0].Notify(item[1], IBrainEventType.EnemySpotted);
        }
    }
    /// <summary>
    /// Also clears the static tables, so no brain remains registered once the host is gone.
    /// </summary>
    void OnDestroy()
    {
        brains_to_notify.Clear();
        m_SightEngineData.Clear();
        if (m_GameObject != null)
        {
            UnityEngine.Object.Destroy(m_GameObject);
        }
        m_GameObject = null;
    }
}
