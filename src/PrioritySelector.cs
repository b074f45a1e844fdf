/*
 * Chooses which registered behaviour runs. Objects are kept sorted by the priority they reported
 * at registration, lowest number first. Process walks that order to find the first object that
 * wants to run or is running. If that is not the running one, the running one is interrupted when
 * it allows it and the chosen one is started. Each Process call makes at most one switch.
 */
using System.Collections.Generic;
using UnityEngine;

public class PrioritySelector
{
    private class Data
    {
        /// <summary>
        /// Copied from GetPriority at registration; later changes to an object's priority do not
        /// reorder the list.
        /// </summary>
        public int m_Priority;
        public IPriorityObject m_PriorityObject;

        public Data(int inPriority, IPriorityObject inObject)
        {
            m_Priority = inPriority;
            m_PriorityObject = inObject;
        }
    }

    //################################################################################
    //
    //################################################################################
    public interface IPriorityObject
    {
        bool WantToRun();
        void Run();

        bool CanInterrupt();
        void Interrupt();

        void OnFinished(bool inSuccess);
        bool IsRunning();

        int GetPriority();
    }


    private List<Data> m_PriorityObjects = new List<Data>();

    //####################################################################################
    // INTERFACE
    //####################################################################################
    public bool RegisterObject(IPriorityObject inPriorityObject)
    {
        if (inPriorityObject == null)
        {
            Debug.LogError("IPriorityObject is NULL!");
            return false;
        }

        // Compared by reference, so registering the same object twice returns false.
        Data existing = m_PriorityObjects.Find((Data d) => d.m_PriorityObject == inPriorityObject);
        if (existing != null)
        {
            // Already registered:
            return false;
        }

        m_PriorityObjects.Add(new Data(inPriorityObject.GetPriority(), inPriorityObject));
        SortData();

        return true;
    }

    public bool UnregisterObject(IPriorityObject inPriorityObject)
    {
        int removed_count = m_PriorityObjects.RemoveAll((Data d) => d.m_PriorityObject == inPriorityObject);

        // Has any been removed?
        bool hasS = removed_count > 0;

        if (hasS)
        {
            SortData();
        }

        return hasS;
    }


    public void Process()
    {
        Data most_priority, running;
        GetMostPriorityAndRunning(out most_priority, out running);
        // Also true when nothing wants to run and nothing runs, since both are then null.
        if (most_priority == running)
        {
            return;
        }

        // Can stop current running?
        if (!StopRunning(running))
        {
            // A running object that refuses interruption keeps running; the candidate is tried
            // again on the next call.
            return;
        }

        // Can Start most_priority?
        StartMostPriority(most_priority);
    }

    //####################################################################################
    // INTERNAL
    //####################################################################################
    private void SortData()
    {
        m_PriorityObjects.Sort((Data d1, Data d2) =>
        {
            // Ascending order puts lower priority values first, and those win in
            // GetMostPriorityAndRunning.
            if (d1.m_Priority < d2.m_Priority)
            {
                return -1;
            }
            else if (d1.m_Priority > d2.m_Priority)
            {
                return +1;
            }

            return 0;
        });
    }

    private void GetMostPriorityAndRunning(out Data outMostPriority, out Data outRunning)
    {
        outMostPriority = null;
        outRunning = null;

        // Start with Highest Priority until we reach our selfs:
        foreach (Data d in m_PriorityObjects)
        {
            bool isRunning = d.m_PriorityObject.IsRunning();
            bool wantToStart = d.m_PriorityObject.WantToRun();

            if (wantToStart || isRunning)
            {
                if (outMostPriority == null)
                {
                    outMostPriority = d;
                }
            }

            // The search stops at the first running object, so nothing after it is asked
            // WantToRun. Example: with A(1) idle, B(2) running and C(3) wanting, B is found as
            // both best and running, and no switch happens.
            if (isRunning && outRunning == null)
            {
                outRunning = d;
                break;
            }
        }
    }

    private void StartMostPriority(Data inMostPriority)
    {
        if (inMostPriority == null)
        {
            return;
        }

        inMostPriority.m_PriorityObject.Run();

        // Run is expected to leave IsRunning true; otherwise an error is logged and a later
        // Process call tries again.
        if (!inMostPriority.m_PriorityObject.IsRunning())
        {
            Debug.LogError("Priority Failed to run: " + inMostPriority.m_PriorityObject);
        }
    }

    private bool StopRunning(Data inRunning)
    {
        if (inRunning == null)
        {
            return true;
        }

        if (!inRunning.m_PriorityObject.CanInterrupt())
        {
            return false;
        }

        inRunning.m_PriorityObject.Interrupt();

        // True is returned even if the object still reports running, so the new one is started
        // anyway.
        if (inRunning.m_PriorityObject.IsRunning())
        {
            Debug.LogError("Priority Failed to stop: " + inRunning.m_PriorityObject);
        }

        return true;
    }
}
