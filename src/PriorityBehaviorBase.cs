/*
 * Default implementation of PrioritySelector.IPriorityObject for behaviours driven through
 * BehaviorScript. m_IsRunning is the state the selector reads: Run sets it, while Interrupt and
 * OnFinished clear it. The selector checks IsRunning right after Run and Interrupt to log
 * failures. WantToRun returns false, so subclasses must override it to ever be selected.
 */
using UnityEngine;

public abstract class PriorityBehaviorBase : MonoBehaviour, PrioritySelector.IPriorityObject
{
    protected BehaviorScript m_BehaviorScript = null;
    protected Transform m_Transform = null;
    protected AIController m_AIController = null;
    protected bool m_IsRunning = false;

    //####################################################################################
    // PrioritySelector.IPriorityObject
    //####################################################################################
    public abstract int GetPriority();

    //####################################################################################
    // CALLBACKS
    //####################################################################################
    protected virtual void Awake()
    {
        m_Transform = this.transform;

        m_BehaviorScript = this.GetComponent<BehaviorScript>();
        // BehaviorScript and AIController are looked up on this same GameObject, not in children.
        Checking.NullCheck<BehaviorScript>(m_BehaviorScript, "BehaviorScript", this);

        m_AIController = this.GetComponent<AIController>();
        Checking.NullCheck<AIController>(m_AIController, "AIController", this);
    }

    //####################################################################################
    // INTERFACE
    //####################################################################################
    public virtual bool WantToRun()
    {
        return false;
    }

    public virtual void Run()
    {
        m_IsRunning = true;
    }

    public virtual bool CanInterrupt()
    {
        // A running subclass can be stopped by a higher one unless this is overridden.
        return true;
    }

    public virtual void Interrupt()
    {
        m_IsRunning = false;
    }

    public virtual bool IsRunning()
    {
        return m_IsRunning;
    }

    public virtual void OnFinished(bool inSuccess)
    {
        m_IsRunning = false;
    }
}
