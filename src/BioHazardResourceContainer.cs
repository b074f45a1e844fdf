/*
 * Builds the wave list for the current biohazard length, loads the enemy prefabs each wave needs,
 * and frees them again when another wave is set up. Initialize must run first, since the other
 * members read the list it creates. SetupWave is run as a coroutine. It destroys the previous
 * wave's queued instances and unloads unused assets, then loads the new wave's distinct prefabs
 * into Wave.Resources and sizes its GameObjectQueue, which the selector component fills and
 * drains. The reward getters add up scaled per-wave rewards up to the current index.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Collections;

public class BioHazardResourceContainer : MonoBehaviour
{
    /// <summary>
    /// One queued enemy instance, with the live-enemy limit that must hold before it may spawn and
    /// whether it goes to the emitter farthest from the player.
    /// </summary>
    public class GameObjectHolder
    {
        public int m_LiveCount;
        public GameObject m_GO;
        public bool m_SpawnFarAway;
        public ResourceNames m_ResourceName;
    }

    [Serializable]
    public enum ResourceNames
    {
        Z01A_Scripted = 1,
        Z01B_Scripted = 2,
        Z01C_Scripted = 3,
        Z01D_Scripted = 4,
        Z02A_Scripted = 5,
        Z02B_Scripted = 6,
        Z03A_Scripted = 7,
        Z03B_Scripted = 14,
        Z03C_Scripted = 15,
        Z04A_Scripted = 8,
        Z04B_Scripted = 9,
        Z05A_Scripted = 10,
        Z05B_Scripted = 11,
        Z05D_Scripted = 12,
        Z05E_Scripted = 13,
    }

    [Serializable]
    public class Wave
    {
        public int m_GoldBarReward = 0;
        public Group[] m_GroupList;
        public int m_MaxAtOnceLimit = 10;
        public float m_HPMultiplier = 1;
        public int m_MoneyReward = 1000;

        /// <summary>
        /// Filled at runtime by LoadResources and cleared by DestroyInstantiatedResources.
        /// GameObjectQueueSize keeps the planned total (the sum of group counts) while the queue
        /// shrinks as enemies spawn.
        /// </summary>
        public GameObject[] Resources { get; set; }
        public Queue<GameObjectHolder> GameObjectQueue { get; set; }
        public int GameObjectQueueSize { get; set; }
    }

    [Serializable]
    public class Group
    {
        /// <summary>
        /// m_Count instances are queued for the group. The selector lets the first spawn only while
        /// at most m_EntryCount emitted enemies are active, and the rest while fewer than
        /// m_MaxAtOnce are.
        /// </summary>
        public int m_Count = 7;
        public int m_MaxAtOnce = 7;
        public int m_EntryCount = 0;
        public bool m_SpawnFarAway = false;
        public ResourceNames[] m_ResourceNames;
    }

    /// <summary>
    /// Indices into m_WaveList that pick which waves the short and medium lengths play; the long
    /// length plays every entry in order.
    /// </summary>
    public int[] m_ShortWavesIndices;
    public int[] m_MediumWavesIndices;
    public Wave[] m_WaveList;

    protected int m_CurrentWaveIndex = 0;
    protected bool m_IsWaveLoaded = false;

    protected List<Wave> m_CurrentWaveList;

    public bool IsWaveLoaded { get { return m_IsWaveLoaded; } }

    public int GetAllGoldRewards(bool inCountActual)
    {
        if(m_CurrentWaveList == null)
        {
            return 0;
        }

        int res = 0;
        // Adds up waves 0 through the current index, each scaled by the current length and
        // difficulty. With inCountActual false the current wave is skipped, so at index 2 only
        // waves 0 and 1 count.
        for (int i = 0; i <= m_CurrentWaveIndex; i++)
        {
            if (!inCountActual && i == m_CurrentWaveIndex)
            {
                continue;
            }

            res += BioHazardDefs.GetGoldReward(BioHazardDefs.CurrentBiohazardLength, BioHazardDefs.CurrentBiohazardDifficulty, m_CurrentWaveList[i].m_GoldBarReward);
        }

        return res;
    }

    public int GetAllMoneyRewards(bool inCountActual)
    {
        if (m_CurrentWaveList == null)
        {
            return 0;
        }

        int res = 0;
        // Same range rule as GetAllGoldRewards, applied to m_MoneyReward.
        for (int i = 0; i <= m_CurrentWaveIndex; i++)
        {
            if (!inCountActual && i == m_CurrentWaveIndex)
            {
                continue;
            }

            res += BioHazardDefs.GetMoneyReward(BioHazardDefs.CurrentBiohazardLength, BioHazardDefs.CurrentBiohazardDifficulty, m_CurrentWaveList[i].m_MoneyReward);
        }

        return res;
    }

    public int GetCurrentWaveIndex()
    {
        return m_CurrentWaveIndex;
    }

    public void Initialize()
    {
        m_CurrentWaveList = GetWave(BioHazardDefs.CurrentBiohazardLength);
    }

    /// <summary>
    /// IsWaveLoaded stays false for the whole unload-and-load sequence, so WaitForLoadingFinished
    /// callers block until the new prefabs are in Wave.Resources. On the first call the old index
    /// is 0 and its queue is still null, so the unload step only waits a frame and frees assets.
    /// </summary>
    public IEnumerator SetupWave(int inWaveIndex)
    {
        m_IsWaveLoaded = false;
        yield return StartCoroutine(UnloadResources(m_CurrentWaveIndex));
        m_CurrentWaveIndex = inWaveIndex;
        yield return StartCoroutine(LoadResources(m_CurrentWaveIndex));
        m_IsWaveLoaded = true;
    }

    public Wave GetCurrentWave()
    {
        return m_CurrentWaveList[m_CurrentWaveIndex];
    }

    public int GetWaveCount()
    {
        return m_CurrentWaveList.Count;
    }

    /// <summary>
    /// The list holds references to the Wave objects in m_WaveList, so those entries change too.
    /// Example: m_Count 7, m_MaxAtOnce 7, limit 10 and an increase of 1 give 8 and 8; with a limit
    /// of 6, m_MaxAtOnce becomes 6 while m_Count still grows to 8.
    /// </summary>
    public void IncreaseCapacityBy(int inIncreaseBy)
    {
        foreach (var wave in m_CurrentWaveList)
        {
            foreach (var group in wave.m_GroupList)
            {
                group.m_Count += inIncreaseBy;
                group.m_MaxAtOnce += inIncreaseBy;
                group.m_MaxAtOnce = Mathf.Min(group.m_MaxAtOnce, wave.m_MaxAtOnceLimit);
            }
        }
    }

    private IEnumerator LoadResources(int inWaveIndex)
    {
        Wave wave = m_CurrentWaveList[inWaveIndex];

        // Queue capacity and GameObjectQueueSize come from the summed group counts, before any
        // instance exists.
        int count = GetZombiesToSpawnCount(wave);
        wave.GameObjectQueue = new Queue<GameObjectHolder>(count);
        wave.GameObjectQueueSize = count;

        var names = CollectAllResourcesInWave(wave);
        // One prefab loads every 0.3 seconds. A missing one is logged and left as a null slot,
        // which FindResourceByName skips.
        wave.Resources = new GameObject[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            GameObject resource = LoadResource(names[i]);

            if (resource == null)
            {
                Debug.LogError("Invalid Resource: " + names[i]);
            }

            wave.Resources[i] = resource;
            yield return new WaitForSeconds(0.3f);
        }
    }

    private int GetZombiesToSpawnCount(Wave inWave)
    {
        int count = 0;
        foreach (var group in inWave.m_GroupList)
        {
            count += group.m_Count;
        }

        return count;
    }

    private ResourceNames[] CollectAllResourcesInWave(Wave inWave)
    {
        var res = new List<ResourceNames>();
        foreach (var group in inWave.m_GroupList)
        {
            if (group.m_ResourceNames == null)
            {
                Debug.LogError("Resource names are EMPTY!");
                continue;
            }

            res.AddRange(group.m_ResourceNames);
        }

        // Distinct keeps each enemy type once even when several groups use it; groups with no name
        // array are logged and skipped.
        var resArr = res.Distinct().ToArray();
        return resArr;
    }

    private GameObject LoadResource(ResourceNames inResourceName)
    {
        // The enum name is the asset name under the Enemies resources folder, so Z03A_Scripted
        // loads Enemies/Z03A_Scripted.
        return Resources.Load("Enemies/" + inResourceName, typeof(GameObject)) as GameObject;
    }

    private IEnumerator UnloadResources(int inWaveIndex)
    {
        Wave wave = m_CurrentWaveList[inWaveIndex];
        // Destroy takes effect at the end of the frame, so the yield lets the instances go before
        // GC.Collect and UnloadUnusedAssets release the prefabs nothing references any more.
        DestroyInstantiatedResources(wave);
        yield return null;

        GC.Collect();
        Resources.UnloadUnusedAssets();
    }

    private void DestroyInstantiatedResources(Wave wave)
    {
        // Only instances still waiting in the queue are destroyed here; spawned ones were already
        // dequeued by the selector.
        if (wave.GameObjectQueue != null)
        {
            foreach (GameObjectHolder gh in wave.GameObjectQueue)
            {
                if (gh.m_GO != null)
                {
                    Destroy(gh.m_GO);
                }
            }

            wave.GameObjectQueue.Clear();
            wave.Resources = null;
        }
    }

    /// <summary>
    /// Returns null for any length other than the three handled, and the reward getters then return
    /// 0.
    /// </summary>
    private List<Wave> GetWave(BioHazardDefs.BiohazardLength inLength)
    {
        switch (inLength)
        {
            case BioHazardDefs.BiohazardLength.Short:
                return CreateNewWaveListFromIndices(m_ShortWavesIndices);
            case BioHazardDefs.BiohazardLength.Medium:
                return CreateNewWaveListFromIndices(m_MediumWavesIndices);
            case BioHazardDefs.BiohazardLength.Long:
                return new List<Wave>(m_WaveList);
        }

        return null;
    }

    private List<Wave> CreateNewWaveListFromIndices(int[] inIndices)
    {
        var currentWaveList = new List<Wave>(inIndices.Length);
        foreach (var index in inIndices)
        {
            currentWaveList.Add(m_WaveList[index]);
        }

        return currentWaveList;
    }
}
