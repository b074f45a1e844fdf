/*
 * Runs the waves of a biohazard match. It asks the resource container for each wave's prefabs and
 * instantiates every planned enemy, inactive, into the wave's queue. It then hands queued
 * instances to emitters one at a time while the live count allows. Awake loads wave 0; Begin plays
 * one wave, reports it finished, then loads the next one, looping back with higher capacity when
 * repeating. Events report start, finish, load and queue progress to listeners such as the
 * statistics component, and m_WantToRun, set by Begin and cleared by Stop, is checked after each
 * spawn attempt.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using System.Collections;

public class BioHazardSelector : MonoBehaviour
{
    /// <summary>
    /// An emitter that passed CanEmit, with the squared distance it reported, kept for far-away
    /// ordering.
    /// </summary>
    private class EmitterInfo
    {
        public EmitterRespawnerBase m_Emitter;
        public float m_Dist2ToPlayer;
    }

    public event OnWaveStartedDelegate OnWaveStarted;
    public delegate void OnWaveStartedDelegate(int inCurrentWave, int inWaveCount);

    public event OnWaveFinishedDelegate OnWaveFinished;
    public delegate void OnWaveFinishedDelegate(int inCurrentWave, int inWaveCount, int inMoneyReward, int inGoldBarReward);

    public event OnWaveLoadedDelegate OnWaveLoaded;
    public delegate void OnWaveLoadedDelegate(int inCurrentWave, int inWaveCount);

    public event OnWaveQueueChangedDelegate OnWaveQueueChanged;
    public delegate void OnWaveQueueChangedDelegate(int inCurrentWave, int inWaveCount, int inCount, int inSize);

    public float m_DelayBetweenSpawns = 1f;
    public EmitterRespawnerBase[] m_Emitters;

    private BioHazardResourceContainer m_ResourceContainer;
    private BioHazardResourceContainer.Wave m_CurrentWave;
    private int m_CurrentWaveIndex = 0;
    private int m_WavesCount = -1;
    private bool m_WantToRun = false;

    /// <summary>
    /// Per-type setup run two frames after spawning; only Z03A_Scripted has one, which forces slow
    /// movement.
    /// </summary>
    private Dictionary<BioHazardResourceContainer.ResourceNames, Action<GameObject>> m_ActionMapping = new Dictionary<BioHazardResourceContainer.ResourceNames, Action<GameObject>>
    {
        { BioHazardResourceContainer.ResourceNames.Z03A_Scripted, HandleBossSpawnZ03 },
    };

    protected Color m_Color = new Color(0.5f, 1, 0.2f, 0.3f);

    private void Awake()
    {
        m_ResourceContainer = GetComponent<BioHazardResourceContainer>();
        m_ResourceContainer.Initialize();
        m_WavesCount = m_ResourceContainer.GetWaveCount();

        // Loading starts at once so the first wave can be ready before Begin; callers can wait on
        // WaitForLoadingFinished.
        StartCoroutine(SetupWave(0));
    }

    public void Begin(bool inWantRepeat)
    {
        m_WantToRun = true;
        StartCoroutine(HandleWaveSelection(inWantRepeat));
    }

    public void Stop()
    {
        m_WantToRun = false;
    }

    /// <summary>
    /// Rewards are computed from the wave before it runs, and the wave number is reported 1-based.
    /// After rest time, the next wave is announced as loaded only if the index is still below the
    /// count.
    /// </summary>
    private IEnumerator HandleWaveSelection(bool inWantRepeat)
    {
        var current_wave = m_CurrentWaveIndex + 1;

        var money_reward = BioHazardDefs.GetMoneyReward(BioHazardDefs.CurrentBiohazardLength, BioHazardDefs.CurrentBiohazardDifficulty, m_CurrentWave.m_MoneyReward);
        var goldb_reward = BioHazardDefs.GetGoldReward(BioHazardDefs.CurrentBiohazardLength, BioHazardDefs.CurrentBiohazardDifficulty, m_CurrentWave.m_GoldBarReward);

        if (OnWaveStarted != null)
        {
            OnWaveStarted(current_wave, m_WavesCount);
        }

        yield return StartCoroutine(DoWave());

        if (OnWaveFinished != null)
        {
            OnWaveFinished(current_wave, m_WavesCount, money_reward, goldb_reward);
        }

        yield return StartCoroutine(HandleRestTime(inWantRepeat));

        if(m_CurrentWaveIndex < m_WavesCount && OnWaveLoaded != null)
        {
            OnWaveLoaded(m_CurrentWaveIndex + 1, m_WavesCount);
        }
    }

    private IEnumerator DoWave()
    {
        // A buffer reused on every pass; GetAvailableEmitters clears it each time.
        var avaliable_emitters = new List<EmitterInfo>(10);
        var queue = m_CurrentWave.GameObjectQueue;
        int spawned_count = 0;
        // The loop ends when the queue is empty and this pass's active count is zero, or when Stop
        // has cleared m_WantToRun.
        do
        {
            // The head instance is only peeked. It stays queued through the spawn delay and is
            // dequeued afterwards, so a failed spawn retries the same enemy after half a second.
            BioHazardResourceContainer.GameObjectHolder gh = queue.Count > 0 ? queue.Peek() : null;
            spawned_count = GetAllSpawnedObjectCount();

            // Waits while the queue is empty or the active count has reached the head's live
            // limit; a live limit of 1 blocks until no emitted enemy is active.
            if (!CanEmmit(gh, spawned_count))
            {
                yield return new WaitForSeconds(0.5f);
                continue;
            }

            GetAvailableEmitters(m_Emitters, avaliable_emitters, gh);
            var res = SpawnOne(avaliable_emitters, gh);
            if (res)
            {
                yield return new WaitForSeconds(m_DelayBetweenSpawns);
                queue.Dequeue();
                spawned_count++;
                if (OnWaveQueueChanged != null)
                {
                    // Unlike OnWaveStarted, this passes the zero-based index, together with the
                    // remaining and planned totals.
                    OnWaveQueueChanged(m_CurrentWaveIndex, m_WavesCount, queue.Count, m_CurrentWave.GameObjectQueueSize);
                }
            }
            else
            {
                yield return new WaitForSeconds(0.5f);
            }
        } while (!IsWaveFinished(queue, spawned_count) && m_WantToRun);
    }

    /// <summary>
    /// Filters emitters by what the instance can do. A Human that cannot go prone skips emitters
    /// that leave spawns prone, and one that cannot stand skips those that leave them standing. For
    /// far-away spawns the list is sorted by descending squared distance, so index 0 is the
    /// farthest.
    /// </summary>
    private void GetAvailableEmitters(EmitterRespawnerBase[] inEmitterHolder, List<EmitterInfo> outAvaliableEmitters, BioHazardResourceContainer.GameObjectHolder inGH)
    {
        var pl_transform = PlayerStatus.Player.transform;
        outAvaliableEmitters.Clear();
        var can_only_stand = CanOnlyStand(inGH.m_GO);
        var can_only_prone = CanOnlyProne(inGH.m_GO);

        float check_dist2;
        foreach(var emitter in inEmitterHolder)
        {
            if(can_only_stand && emitter.m_StateAfterSpawn == HumanDefs.HumanState.Prone)
            {
                continue;
            }

            if (can_only_prone && emitter.m_StateAfterSpawn == HumanDefs.HumanState.Stand)
            {
                continue;
            }

            if(emitter.CanEmit(pl_transform, out check_dist2))
            {
                outAvaliableEmitters.Add(new EmitterInfo { m_Emitter = emitter, m_Dist2ToPlayer = check_dist2 });
            }
        }

        if (inGH.m_SpawnFarAway)
        {
            outAvaliableEmitters.Sort(
                (EmitterInfo o1, EmitterInfo o2) =>
                {
                    return o2.m_Dist2ToPlayer.CompareTo(o1.m_Dist2ToPlayer);
                }
            );
        }
    }

    /// <summary>
    /// A missing Human component is logged and treated as true, here and in CanOnlyProne.
    /// </summary>
    private bool CanOnlyStand(GameObject inGO)
    {
        var human = inGO.GetComponent<Human>();
        if (human == null)
        {
            Debug.LogError("Object to spawn is not Human!");
            return true;
        }

        return !human.CanProne();
    }

    private bool CanOnlyProne(GameObject inGO)
    {
        var human = inGO.GetComponent<Human>();
        if (human == null)
        {
            Debug.LogError("Object to spawn is not Human!");
            return true;
        }

        return !human.CanStand();
    }

    private bool CanEmmit(BioHazardResourceContainer.GameObjectHolder inGH, int inSpawnedCount)
    {
        var res = inGH == null ? false : inSpawnedCount < inGH.m_LiveCount;
        return res;
    }

    /// <summary>
    /// Far-away instances go to the farthest emitter and others to a uniformly random one. False
    /// means nothing spawned, and the caller keeps the instance queued.
    /// </summary>
    private bool SpawnOne(List<EmitterInfo> inAvaliableEmitters, BioHazardResourceContainer.GameObjectHolder inGH)
    {
        if (inAvaliableEmitters.Count == 0)
        {
            return false;
        }

        EmitterRespawnerBase emitter = null;
        if (inGH.m_SpawnFarAway)
        {
            emitter = inAvaliableEmitters[0].m_Emitter;
        }
        else
        {
            var indx = UnityEngine.Random.Range(0, inAvaliableEmitters.Count);
            emitter = inAvaliableEmitters[indx].m_Emitter;
        }

        if (emitter == null)
        {
            return false;
        }

        emitter.SpawnObject(inGH.m_GO, false);

        StartCoroutine(SetupInstanceDelayed(inGH));

        return true;
    }

    /// <summary>
    /// Skips two frames after SpawnObject before the per-type action runs, and checks the instance
    /// again because it may have been destroyed in the meantime.
    /// </summary>
    private IEnumerator SetupInstanceDelayed(BioHazardResourceContainer.GameObjectHolder inGH)
    {
        yield return null;
        yield return null;
        if(inGH != null && inGH.m_GO != null)
        {
            SetupInstance(inGH.m_ResourceName, inGH.m_GO);
        }
    }

    private bool IsWaveFinished(Queue<BioHazardResourceContainer.GameObjectHolder> inContainer, int inSpawnedCount)
    {
        return inContainer.Count == 0 && inSpawnedCount == 0;
    }

    /// <summary>
    /// Advances to the next wave. Past the last wave with repeat on, capacity grows by one and play
    /// restarts at wave 0; with 5 waves, index 4 becomes 5 and then 0. Without repeat the index
    /// stays at the count and nothing loads.
    /// </summary>
    private IEnumerator HandleRestTime(bool inWantRepeat)
    {
        m_CurrentWaveIndex++;

        if (m_CurrentWaveIndex >= m_WavesCount
            && inWantRepeat)
        {
            MakeItHarder();
            m_CurrentWaveIndex = 0;
        }

        if (m_CurrentWaveIndex < m_WavesCount)
        {
            yield return StartCoroutine(SetupWave(m_CurrentWaveIndex));
        }
    }

    private void MakeItHarder()
    {
        m_ResourceContainer.IncreaseCapacityBy(1);
    }

    /// <summary>
    /// The container's coroutine sets IsWaveLoaded before instances are created, so
    /// WaitForLoadingFinished can return while InstantiateWave is still filling the queue.
    /// </summary>
    private IEnumerator SetupWave(int inWaveIndex)
    {
        yield return StartCoroutine(m_ResourceContainer.SetupWave(inWaveIndex));

        m_CurrentWave = m_ResourceContainer.GetCurrentWave();
        yield return StartCoroutine(InstantiateWave(m_CurrentWave));
    }

    private IEnumerator InstantiateWave(BioHazardResourceContainer.Wave inWave)
    {
        foreach (var gr in inWave.m_GroupList)
        {
            var res_count = gr.m_ResourceNames.Length;
            for (int i = 0; i < gr.m_Count; i++)
            {
                // The first instance of each group gets the live limit m_EntryCount + 1 and later
                // ones get m_MaxAtOnce, both capped by the wave's m_MaxAtOnceLimit. Entry 0, max 7
                // and limit 10 give 1, then 7, 7 and so on; with limit 5 the later ones get 5.
                var live_limit = i == 0 ? gr.m_EntryCount + 1 : gr.m_MaxAtOnce;
                live_limit = Mathf.Min(live_limit, inWave.m_MaxAtOnceLimit);

                // Names cycle through the group's array, so two names and m_Count 5 give A, B, A,
                // B, A.
                var resource_name = gr.m_ResourceNames[i % res_count];
                var resource = FindResourceByName(inWave, resource_name);

                if (resource == null)
                {
                    Debug.LogError("Invalid Resource: " + resource_name);
                    // A missing prefab skips its slot, so the queue can end up shorter than
                    // GameObjectQueueSize.
                    continue;
                }

                var instance = Instantiate(resource) as GameObject;
                inWave.GameObjectQueue.Enqueue(
                    new BioHazardResourceContainer.GameObjectHolder
                    {
                        m_LiveCount = live_limit,
                        m_GO = instance,
                        m_ResourceName = resource_name,
                        m_SpawnFarAway = gr.m_SpawnFarAway
                    }
                );

                SetupHPMultiplier(instance, inWave.m_HPMultiplier);

                // Instances stay inactive until an emitter spawns them, and are created one every
                // 0.2 seconds.
                instance.SetActive(false);
                yield return new WaitForSeconds(0.2f);
            }
        }

        if (OnWaveQueueChanged != null)
        {
            OnWaveQueueChanged(m_CurrentWaveIndex, m_WavesCount, inWave.GameObjectQueue.Count, inWave.GameObjectQueueSize);
        }
    }

    private void SetupHPMultiplier(GameObject inInstance, float inHPMultiplier)
    {
        var arr = inInstance.GetComponentsInChildren<Destruction>();
        foreach (var d in arr)
        {
            // Incoming damage is divided by the multiplier, so a multiplier of 2 halves it and in
            // effect doubles HP.
            d.IncommingDamageMultiplier = 1 / inHPMultiplier;
        }
    }

    private void SetupInstance(BioHazardResourceContainer.ResourceNames inResourceName, GameObject inInstance)
    {
        Action<GameObject> action;
        var res = m_ActionMapping.TryGetValue(inResourceName, out action);
        if (res)
        {
            action(inInstance);
        }
    }

    private GameObject FindResourceByName(BioHazardResourceContainer.Wave inWave, BioHazardResourceContainer.ResourceNames inResourceName)
    {
        for(int i = 0; i < inWave.Resources.Length; i++)
        {
            var res = inWave.Resources[i];
            // Matches a loaded asset whose name equals the enum name, the same name used for the
            // Enemies/ path.
            if(res != null && res.name == inResourceName.ToString())
            {
                return res;
            }
        }

        return null;
    }

    /// <summary>
    /// Total of active emitted objects across all emitters; live limits are compared against this
    /// number.
    /// </summary>
    private int GetAllSpawnedObjectCount()
    {
        int count = 0;
        foreach(var container in m_Emitters)
        {
            count += container.GetActiveEmittedObjectCount();
        }

        return count;
    }

    /// <summary>
    /// Polls every frame until the container has finished loading prefabs.
    /// </summary>
    public IEnumerator WaitForLoadingFinished()
    {
        while (!m_ResourceContainer.IsWaveLoaded)
        {
            yield return null;
        }
    }

    private static void HandleBossSpawnZ03(GameObject inInstance)
    {
        var human = inInstance.GetComponent<Human>();
        if(human == null)
        {
            return;
        }

        human.ForceMovementStyleToSlow();
    }
}
