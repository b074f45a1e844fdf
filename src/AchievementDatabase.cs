/*
 * Keeps a scene-wide registry of achievement watchers and a list of holders, one per achievement
 * ID, that carries each achievement's fulfilled flag. Awake sets the singleton, registers the
 * fixed set of global watchers, and then builds the holders from the ID enum and the finished
 * flags in GameData. Other watchers register and unregister through the static methods.
 * MissionFinished copies every fulfilled watcher's state onto its holder, and the query methods
 * then read those holder flags. When no instance is alive, each static entry point returns null, 0
 * or false, and the register methods also log an error.
 */
using UnityEngine;
using System.Collections.Generic;

public class AchievementDatabase : MonoBehaviour {
    
    /// <summary>
    /// Set by the most recent Awake and cleared in OnDestroy; each static method checks it before
    /// doing anything.
    /// </summary>
    private static AchievementDatabase m_THIS = null;

    /// <summary>
    /// Holds both mission and global watchers, because RegisterGlobalAchievementWatcher also adds
    /// each global watcher here; mission-type watchers are kept at the front.
    /// </summary>
    private List<IAchievementGame> m_AchievementWatchers = new List<IAchievementGame>();
    /// <summary>
    /// Global watchers only; this list lets OnDestroy and UnregisterGlobalAchievementWatcher call
    /// Destroy on them.
    /// </summary>
    private List<IGlobalAchievement> m_GlobalAchievementWatchers = new List<IGlobalAchievement>();

    /// <summary>
    /// One holder per ID except Error. Flags are only ever set to true here, never cleared.
    /// </summary>
    private List<AchievementDefs.AchievementHolder> m_AllAchievements = new List<AchievementDefs.AchievementHolder>();

    /// <summary>
    /// MissionFinished sets this to true even when no instance exists; Awake and OnDestroy reset it
    /// to false.
    /// </summary>
    public static bool IsMissionFinished { get; private set; }

    /// <summary>
    /// Both parts read holder flags, so before MissionFinished only flags loaded from GameData show
    /// up. Only holders whose ID has a registered watcher are included.
    /// </summary>
    public static List<AchievementDefs.AchievementHolder> GetNewFulfiledPlusGlobalAchievements()
    {
        if (m_THIS == null)
            return null;

        List<AchievementDefs.AchievementHolder> achievements = m_THIS.GetFulfiledFromWatcher();
        List<AchievementDefs.AchievementHolder> global = m_THIS.GetAllFulfiled(AchievementDefs.Type.Global);
        achievements.AddRange(global);
        return achievements;
    }

    /// <summary>
    /// Counts live watcher state through IsFulfiled rather than holder flags, so it reflects
    /// progress during a mission.
    /// </summary>
    public static int GetActualFulfiledWatchersCount()
    {
        if (m_THIS == null)
            return 0;
        
        int c = 0; 
        foreach (IAchievementGame ach in m_THIS.m_AchievementWatchers)
        {
            if (ach.GetAchievementType() != AchievementDefs.Type.Mission)
                continue;
            if (ach.IsFulfiled()) c++;
        }
        return c;
    }

    public static bool IsAchievementFulfiled(AchievementDefs.ID inID)
    {
        if (m_THIS == null)
            return false;

        AchievementDefs.AchievementHolder ah = m_THIS.GetAchievementHolder(inID);
        if (ah == null)
            return false;

        return ah.m_IsFulFiled;
    }

    /// <summary>
    /// Share over every holder, not just the watched ones; for example, 3 flagged holders out of 24
    /// give 0.125.
    /// </summary>
    public static float GetFulfiledRelative()
    {
        if (m_THIS == null)
            return 0f;

        return (float)m_THIS.GetAllFulfiled().Count / (float)m_THIS.m_AllAchievements.Count;
    }
    

    public static void MissionFinished()
    {
        IsMissionFinished = true;

        if (m_THIS == null)
        {
            return;
        }

        // Pushes the watcher results into the holder flags that the query methods read.
        m_THIS.ApplyFulfiledToDatabase();
    }

    public static bool RegisterAchievementWatcher(IAchievementGame inAch)
    {
        if (m_THIS == null)
        {
            Debug.LogError("RegisterAchievementWatcher() m_THIS is NULL");
            return false;
        }

        // Watchers reporting the Error ID are rejected, since no holder is created for that ID.
        if (inAch.GetID() == AchievementDefs.ID.Error)
        {
            Debug.LogError("Invalid Achievement ID (error): " + inAch);
            return false;
        }

        if (m_THIS.m_AchievementWatchers.Contains(inAch))
            return false;

        // Mission watchers go to the front, so loops over this list visit them before the others.
        if (inAch.GetAchievementType() == AchievementDefs.Type.Mission)
            m_THIS.m_AchievementWatchers.Insert(0, inAch);
        else
            m_THIS.m_AchievementWatchers.Add(inAch);
            
        return true;
    }

    public static bool UnregisterAchievementWatcher(IAchievementGame inAch)
    {
        if (m_THIS == null)
            return false;

        return m_THIS.m_AchievementWatchers.Remove(inAch);
    }

    public static bool RegisterGlobalAchievementWatcher(IGlobalAchievement inAch)
    {
        if (m_THIS == null)
        {
            Debug.LogError("RegisterAchievementWatcher() m_THIS is NULL");
            return false;
        }

        if (inAch.GetID() == AchievementDefs.ID.Error)
        {
            Debug.LogError("Invalid Achievement ID (error): " + inAch);
            return false;
        }

        if (m_THIS.m_GlobalAchievementWatchers.Contains(inAch))
            return false;

        // Order matters: the watcher joins the global list, then the general list, and only then
        // gets Init. The result of RegisterAchievementWatcher is ignored, so Init still runs if
        // the watcher was already in the general list.
        m_THIS.m_GlobalAchievementWatchers.Add(inAch);
        RegisterAchievementWatcher(inAch);

        inAch.Init();

        return true;
    }

    public static bool UnregisterGlobalAchievementWatcher(IGlobalAchievement inAch)
    {
        if (m_THIS == null || inAch == null)
            return false;

        // Destroy runs before removal from either list; the return value reports only the removal
        // from the global list.
        inAch.Destroy();
        UnregisterAchievementWatcher(inAch);

        return m_THIS.m_GlobalAchievementWatchers.Remove(inAch);
    }

    protected void Awake()
    {
        // The singleton must be set first, because the register calls in CreateGlobalWatchers
        // return early while m_THIS is null.
        m_THIS = this;
        IsMissionFinished = false;

        CreateGlobalWatchers();
        m_AllAchievements = CreateAchievementDatabase();
    }

    /// <summary>
    /// Destroys the global watchers and empties both watcher lists; the holder list is kept until
    /// the component itself goes away.
    /// </summary>
    protected void OnDestroy()
    {
        foreach (IGlobalAchievement gach in m_GlobalAchievementWatchers)
            gach.Destroy();

        m_AchievementWatchers.Clear();
        m_GlobalAchievementWatchers.Clear();

        IsMissionFinished = false;
        m_THIS = null;
    }

    /// <summary>
    /// Matches each fulfilled watcher to its holder by ID and sets the flag. An ID without a holder
    /// is logged and skipped.
    /// </summary>
    private void ApplyFulfiledToDatabase()
    {
        foreach (IAchievementGame w in m_AchievementWatchers)
        {
            if (!w.IsFulfiled())
                continue;

            AchievementDefs.AchievementHolder h = m_AllAchievements.Find((AchievementDefs.AchievementHolder ah) => { return ah.m_ID == w.GetID(); });
            if (h != null)
                h.m_IsFulFiled = true;
            else
                Debug.LogError("Achievement not found in Databse!\nWatcher ID: " + w.GetID() + " | Database Count: " + m_AllAchievements.Count);
        }
    }

    /// <summary>
    /// Returns Mission-type holders that have a registered watcher and a set flag, in watcher
    /// order.
    /// </summary>
    private List<AchievementDefs.AchievementHolder> GetFulfiledFromWatcher()
    {
        List<AchievementDefs.AchievementHolder> achievements = new List<AchievementDefs.AchievementHolder>();

        foreach (IAchievementGame w in m_AchievementWatchers)
        {
            AchievementDefs.AchievementHolder h = GetAchievementHolder(w.GetID());
            
            if (h != null && h.m_Type == AchievementDefs.Type.Mission && h.m_IsFulFiled)
                achievements.Add(h);
        }
        return achievements;
    }

    /// <summary>
    /// Walks every holder, whether or not a watcher exists for it.
    /// </summary>
    private List<AchievementDefs.AchievementHolder> GetAllFulfiled()
    {
        List<AchievementDefs.AchievementHolder> achievements = new List<AchievementDefs.AchievementHolder>();

        foreach (AchievementDefs.AchievementHolder h in m_AllAchievements)
        {
            if (h != null && h.m_IsFulFiled)
                achievements.Add(h);
        }
        return achievements;
    }

    /// <summary>
    /// Same filter as GetFulfiledFromWatcher, but for any type, so unwatched achievements are left
    /// out.
    /// </summary>
    private List<AchievementDefs.AchievementHolder> GetAllFulfiled(AchievementDefs.Type inType)
    {
        List<AchievementDefs.AchievementHolder> achievements = new List<AchievementDefs.AchievementHolder>();

        foreach (IAchievementGame w in m_AchievementWatchers)
        {
            AchievementDefs.AchievementHolder h = GetAchievementHolder(w.GetID());

            if (h != null && h.m_Type == inType && h.m_IsFulFiled)
                achievements.Add(h);
        }
        return achievements;
    }

    /// <summary>
    /// Linear search by ID; returns null when no holder matches.
    /// </summary>
    private AchievementDefs.AchievementHolder GetAchievementHolder(AchievementDefs.ID inID)
    {
        return m_AllAchievements.Find((AchievementDefs.AchievementHolder ah) => { return ah.m_ID == inID; });
    }

    private static List<AchievementDefs.AchievementHolder> CreateAchievementDatabase()
    {
        // Runs first so that GameData.AchievementList can be searched for saved finished flags
        // below.
        GameData.Initialize();
        
        List<AchievementDefs.AchievementHolder> ah = new List<AchievementDefs.AchievementHolder>();
        foreach(AchievementDefs.ID ID in System.Enum.GetValues(typeof(AchievementDefs.ID)))
        {
            if (ID == AchievementDefs.ID.Error)
                continue;

            AchievementDefs.Type type;
            // The type comes from the enum name: a name starting with GEN in any case is Global,
            // e.g. GEN_02_RC20_, and every other name is Mission.
            if (ID.ToString().ToUpper().StartsWith("GEN"))
                type = AchievementDefs.Type.Global;
            else
                type = AchievementDefs.Type.Mission;

            Achievement ach = GameData.AchievementList.Find((Achievement a) => { return a.AchievementID == ID; });
            // An ID with no saved Achievement entry starts as not finished.
            bool isFinish = ach == null ? false : ach.IsFinished;

            ah.Add(new AchievementDefs.AchievementHolder(ID, type, isFinish));
        }
        return ah;
    }

    /// <summary>
    /// Each watcher is constructed with the ID it reports; the calls run while m_THIS is already
    /// set by Awake.
    /// </summary>
    private void CreateGlobalWatchers()
    {
        RegisterGlobalAchievementWatcher(new AG_GL_20HealChambers(AchievementDefs.ID.GEN_02_RC20_));
        RegisterGlobalAchievementWatcher(new AG_GL_AllSurvives(AchievementDefs.ID.GEN_07_FAL_));
        RegisterGlobalAchievementWatcher(new AG_GL_Money(AchievementDefs.ID.GEN_06_FC_70));
        RegisterGlobalAchievementWatcher(new AG_GL_UpgradeAugmentation(AchievementDefs.ID.GEN_05_UPAT_M));
        RegisterGlobalAchievementWatcher(new AG_GL_UpgradeWeapon(AchievementDefs.ID.GEN_03_UPW_M));
        RegisterGlobalAchievementWatcher(new AG_GL_UpgradeAll(AchievementDefs.ID.GEN_04_UPAWAA_M));
        RegisterGlobalAchievementWatcher(new AG_GL_100HS(AchievementDefs.ID.GEN_01_K100_WH));
        RegisterGlobalAchievementWatcher(new AG_GL_Paralyzer50(AchievementDefs.ID.GEN_08_K20_P));
        RegisterGlobalAchievementWatcher(new AG_GL_Paralyzer100(AchievementDefs.ID.GEN_09_K50_P));
        RegisterGlobalAchievementWatcher(new AG_GL_Paralyzer500(AchievementDefs.ID.GEN_10_K100_P));
        RegisterGlobalAchievementWatcher(new AG_GL_Kill500(AchievementDefs.ID.GEN_11_K500_));
        RegisterGlobalAchievementWatcher(new AG_GL_Kill1000(AchievementDefs.ID.GEN_12_K1000_));
        RegisterGlobalAchievementWatcher(new AG_GL_Kill5000(AchievementDefs.ID.GEN_13_K5000_));
        RegisterGlobalAchievementWatcher(new AG_GL_Kill10000(AchievementDefs.ID.GEN_14_K10000_));
        RegisterGlobalAchievementWatcher(new AG_GL_MasterCollector(AchievementDefs.ID.GEN_15_CA_90));
    }
}
