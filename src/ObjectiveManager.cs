/*
 * Static registry of objectives keyed by integer ID, each holding a state, text IDs and an ordered
 * list of helper groups. Registration copies a holder into the registry and hides its helpers;
 * later calls look holders up by ID to change state, show the matching text, attach state-change
 * callbacks or advance helpers. ActiveFirstHelper enables group 0, and each UpdateToNextHelper
 * call destroys every group up to the given helper's group and enables the next one.
 * OnObjectiveHelperChanged fires after either call, and GetMostValidObjectiveHelpers returns the
 * current group of the first in-progress primary objective.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class ObjectiveManager
{
    public delegate void OnObjectiveHelperChangedDelegate();
    /// <summary>
    /// Raised after helpers are activated or advanced. It is null when nothing listens, so it is
    /// checked before each call.
    /// </summary>
    public static OnObjectiveHelperChangedDelegate OnObjectiveHelperChanged = null;

    /// <summary>
    /// Holds the copies made by RegisterObjective, at most one per ID; every lookup takes the first
    /// match.
    /// </summary>
    private static List<ObjectiveHolder> m_ObjectiveList = new List<ObjectiveHolder>();

    public enum ObjectiveState
    {
        Hidden,
        InProgress,
        Finished
    }
    public enum ObjectiveType
    {
        Primary,
        Secondary
    }
    [Serializable]
    public class VisualHelperArray
    {
        /// <summary>
        /// The helpers in one group are enabled and destroyed together.
        /// </summary>
        public List<ObjectiveHelper> m_SimultaneousObjectiveHelpers;
    }
    [Serializable]
    public class VisualHelpersHolder
    {
        public List<VisualHelperArray> m_VisualHelperArray;
        [HideInInspector]
        public int m_CurrnetIndex;
    }
    [Serializable]
    public abstract class ObjectiveHolderBase
    {
        public delegate void OnStateChangedDelegate(ObjectiveHolderBase inObjectiveHolder);
        public event OnStateChangedDelegate OnStateChanged;

        public ObjectiveType m_Type;
        public string m_TextID;
        public string m_TextIDFinished;

        private ObjectiveState m_State;
        /// <summary>
        /// Setting State raises OnStateChanged with this holder, even when the value does not
        /// change.
        /// </summary>
        public ObjectiveState State
        {
            get { return m_State; }
            set
            {
                m_State = value;
                if (OnStateChanged != null)
                {
                    OnStateChanged(this);
                }
            }
        }

        public abstract int GetObjectiveID();
        public VisualHelpersHolder m_Helpers = new VisualHelpersHolder();

        public ObjectiveHolderBase()
        {
            // Goes through the property, so the event fires, although no handler can be attached
            // yet.
            State = ObjectiveState.Hidden;
        }
        /// <summary>
        /// Assigns the backing field directly, so building a copy raises no event.
        /// </summary>
        public ObjectiveHolderBase(ObjectiveType inType, string inTextID, string inTextIDFinished,
            ObjectiveState inState, VisualHelpersHolder inHelpers)
        {
            m_Type = inType;
            m_TextID = inTextID;
            m_TextIDFinished = inTextIDFinished;
            m_State = inState;
            m_Helpers = inHelpers;
        }
    }
    [Serializable]
    public abstract class ObjectiveHolderBaseTemplated<T> : ObjectiveHolderBase
    {
        public T m_ObjectiveID;

        public ObjectiveHolderBaseTemplated() { }
        public ObjectiveHolderBaseTemplated(T inObjectiveID, ObjectiveType inType, string inTextID,
            string inTextIDFinished, ObjectiveState inState, VisualHelpersHolder inHelpers)
            : base(inType, inTextID, inTextIDFinished, inState, inHelpers)
        {
            m_ObjectiveID = inObjectiveID;
        }
    }
    [Serializable]
    public class ObjectiveHolder : ObjectiveHolderBaseTemplated<int>
    {
        public ObjectiveHolder(int inObjectiveID, ObjectiveType inType, string inTextID,
            string inTextIDFinished, ObjectiveState inState, VisualHelpersHolder inHelpers)
            : base(inObjectiveID, inType, inTextID, inTextIDFinished, inState, inHelpers) { }

        public override int GetObjectiveID()
        {
            return m_ObjectiveID;
        }
    }

    /// <summary>
    /// A duplicate ID returns null and leaves the registry unchanged. Otherwise a new
    /// ObjectiveHolder is stored that shares the caller's helper holder but not its OnStateChanged
    /// subscribers, so callbacks must be added through RegisterForCallback. Every helper is
    /// disabled and its parent object deactivated until ActiveFirstHelper shows them.
    /// </summary>
    public static ObjectiveHolder RegisterObjective<T>(ObjectiveHolderBaseTemplated<T> inObjectiveHolder)
    {
        if (m_ObjectiveList.FindAll(oh => oh.m_ObjectiveID == inObjectiveHolder.GetObjectiveID()).Count > 0)
        {
            return null;
        }

        ObjectiveHolder objectiveHolder = new ObjectiveHolder(inObjectiveHolder.GetObjectiveID(),
            inObjectiveHolder.m_Type, inObjectiveHolder.m_TextID, inObjectiveHolder.m_TextIDFinished,
            inObjectiveHolder.State, inObjectiveHolder.m_Helpers);
        m_ObjectiveList.Add(objectiveHolder);

        foreach (VisualHelperArray vha in inObjectiveHolder.m_Helpers.m_VisualHelperArray)
        {
            foreach (ObjectiveHelper oh in vha.m_SimultaneousObjectiveHelpers)
            {
                oh.enabled = false;
                oh.transform.parent.gameObject.SetActive(false);
            }
        }
        return objectiveHolder;
    }
    public static bool UnregisterObjective<T>(ObjectiveHolderBaseTemplated<T> inObjectiveHolder)
    {
        return UnregisterObjectiveID(inObjectiveHolder.GetObjectiveID());
    }
    public static bool UnregisterObjectiveID(int inObjectiveID)
    {
        // Removes every holder with the ID, and logs an error and returns false when none existed.
        bool result = m_ObjectiveList.RemoveAll(oh => oh.m_ObjectiveID == inObjectiveID) > 0;
        if (result == false)
        {
            Debug.LogError("Invalid Objective! No such Objective in the Database! [" + inObjectiveID + "]");
        }
        return result;
    }

    public static bool SetObjectiveState(int inObjectiveID, ObjectiveState inState)
    {
        ObjectiveHolder objectiveHolder = m_ObjectiveList.Find(oh => oh.m_ObjectiveID == inObjectiveID);
        if (objectiveHolder == null)
        {
            Debug.LogError("Invalid Objective! No such Objective in the Database! [" + inObjectiveID + "]");
            return false;
        }
        else
        {
            // The state change fires callbacks before any text is shown. A Finished state shows
            // m_TextIDFinished and any other state shows m_TextID; an empty ID clears the
            // objective display instead.
            objectiveHolder.State = inState;
            string textIDToDisplay = (inState == ObjectiveState.Finished)?
                objectiveHolder.m_TextIDFinished : objectiveHolder.m_TextID;
            if (textIDToDisplay != string.Empty)
            {
                SpeechTable.DisplayObjective(textIDToDisplay);
            }
            else
            {
                MessageManager.ClearAllObjectives(false);
            }
            return true;
        }
    }
    public static bool RegisterForCallback(int inObjectiveID, ObjectiveHolderBase.OnStateChangedDelegate inCallback)
    {
        ObjectiveHolder objectiveHolder = m_ObjectiveList.Find(oh => oh.m_ObjectiveID == inObjectiveID);
        if (objectiveHolder == null)
        {
            Debug.LogError("Invalid Objective! No such Objective in the Database! [" + inObjectiveID + "]");
            return false;
        }
        else
        {
            // Attaches to the registered copy, so the callback fires when SetObjectiveState
            // changes this ID.
            objectiveHolder.OnStateChanged += inCallback;
            return true;
        }
    }
    public static bool UnregisterForCallback(int inObjectiveID, ObjectiveHolderBase.OnStateChangedDelegate inCallback)
    {
        ObjectiveHolder objectiveHolder = m_ObjectiveList.Find(oh => oh.m_ObjectiveID == inObjectiveID);
        if (objectiveHolder == null)
        {
            Debug.LogError("Invalid Objective! No such Objective in the Database! [" + inObjectiveID + "]");
            return false;
        }
        else
        {
            objectiveHolder.OnStateChanged -= inCallback;
            return true;
        }
    }

    /// <summary>
    /// Finds the first registered objective whose groups contain the helper. With three groups and
    /// the helper in group 1, the helpers of groups 0 and 1 are disabled and their parent objects
    /// destroyed after 0.5 s, the index becomes 2, and group 2 is enabled. For a helper in the last
    /// group, the index becomes the group count and nothing new is enabled. Returns false and logs
    /// an error when no objective holds the helper.
    /// </summary>
    public static bool UpdateToNextHelper(ObjectiveHelper inObjectiveHelper)
    {
        if (inObjectiveHelper == null)
        {
            Debug.LogError("Invalid ObjectiveHelper! == null !");
            return false;
        }
        foreach (ObjectiveHolder oh in m_ObjectiveList)
        {
            List<VisualHelperArray> vhArrays = oh.m_Helpers.m_VisualHelperArray;
            int currentIndex = FindHelperHolderIndex(vhArrays, inObjectiveHelper);
            if (currentIndex >= 0)
            {
                // Earlier groups are cleared too, so skipping ahead leaves no stale helpers. Null
                // groups and null helpers, such as ones already destroyed, are skipped.
                for (int i = 0; i <= currentIndex; ++i)
                {
                    VisualHelperArray vhArray = vhArrays[i];
                    if (vhArray == null)
                        continue;

                    vhArray.m_SimultaneousObjectiveHelpers.ForEach(helper =>
                    {
                        if (helper != null)
                        {
                            helper.enabled = false;
                            UnityEngine.Object.Destroy(helper.transform.parent.gameObject, 0.5f);
                        }
                    });
                }
                oh.m_Helpers.m_CurrnetIndex = currentIndex + 1;

                if (currentIndex < vhArrays.Count - 1)
                {
                    vhArrays[oh.m_Helpers.m_CurrnetIndex].m_SimultaneousObjectiveHelpers.ForEach(helper => helper.enabled = true);
                }
                if (OnObjectiveHelperChanged != null)
                {
                    OnObjectiveHelperChanged();
                }
                return true;
            }
        }
        Debug.LogError("Invalid ObjectiveHelper! No such ObjectiveHelper in the Database! [" + inObjectiveHelper.name + "]");
        return false;
    }

    /// <summary>
    /// Returns the position of the first group that contains the helper by reference, or -1.
    /// </summary>
    private static int FindHelperHolderIndex(List<ObjectiveManager.VisualHelperArray> inHelpers, ObjectiveHelper inObjectiveHelper)
    {
        int index = 0;
        foreach (VisualHelperArray vha in inHelpers)
        {
            foreach (ObjectiveHelper oh in vha.m_SimultaneousObjectiveHelpers)
            {
                if (oh == inObjectiveHelper)
                {
                    return index;
                }
            }
            index++;
        }
        return -1;
    }

    /// <summary>
    /// Reactivates the parent objects of every group but enables only the helpers in group 0 and
    /// resets the index to 0. With no groups, the index is left unchanged.
    /// </summary>
    public static bool ActiveFirstHelper(int inObjectiveID)
    {
        ObjectiveHolder objectiveHolder = m_ObjectiveList.Find(oh => oh.m_ObjectiveID == inObjectiveID);
        if (objectiveHolder == null)
        {
            Debug.LogError("Invalid Objective! No such Objective in the Database! [" + inObjectiveID + "]");
            return false;
        }
        else
        {
            int index = 0;
            VisualHelpersHolder vhh = objectiveHolder.m_Helpers;
            foreach (VisualHelperArray vha in vhh.m_VisualHelperArray)
            {
                vha.m_SimultaneousObjectiveHelpers.ForEach(oh => oh.transform.parent.gameObject.SetActive(true));
                if (index == 0)
                {
                    vha.m_SimultaneousObjectiveHelpers.ForEach(oh => oh.enabled = true);
                    vhh.m_CurrnetIndex = 0;
                }
                index++;
            }
            if (OnObjectiveHelperChanged != null)
            {
                OnObjectiveHelperChanged();
            }
            return true;
        }
    }

    /// <summary>
    /// Scans in registration order and returns the first primary, in-progress objective whose index
    /// lies inside its group list, or null when none qualifies. The returned list is the live list,
    /// not a copy.
    /// </summary>
    public static List<ObjectiveHelper> GetMostValidObjectiveHelpers()
    {
        foreach (ObjectiveHolder oh in m_ObjectiveList)
        {
            if (oh.State != ObjectiveState.InProgress)
                continue;
            if (oh.m_Type != ObjectiveType.Primary)
                continue;

            int curentIndex = oh.m_Helpers.m_CurrnetIndex;
            List<VisualHelperArray> helperArray = oh.m_Helpers.m_VisualHelperArray;
            if (curentIndex < 0 || curentIndex >= helperArray.Count)
                continue;

            return helperArray[curentIndex].m_SimultaneousObjectiveHelpers;
        }
        return null;
    }
}
