/*
 * IBrain implementation that caches the body transforms used by the attack behaviors. Awake takes
 * the first Destruction found in the children as the chest and HP source. It then looks beneath it
 * for a Destruction whose name contains "head" in any case, falling back to the chest and logging
 * an error. The remaining methods return the cached transforms, the HP values, the stored ID and
 * whether the AIController is active. Notify ignores all events.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(BehaviorScript))]
[RequireComponent(typeof(Human))]
[RequireComponent(typeof(ZombieController))]
public class ZenlalioSimpleBrain : MonoBehaviour, IBrain
{
	private AIController m_AIController;
	private BehaviorScript m_BehaviorScript;
    private Destruction m_RootDestruction;
    private Transform m_Transform;
    private Transform m_ChestTransform;
    private Transform m_HeadTransform;
    /// <summary>
    /// Stays 0 until SetID is called.
    /// </summary>
    private int m_BrainID = 0;
	
	private void Awake()
	{
        m_Transform = transform;
        m_RootDestruction = m_Transform.GetComponentInChildren<Destruction>();
        m_ChestTransform = m_RootDestruction.transform;
        var destructions = new List<Destruction>(m_ChestTransform.GetComponentsInChildren<Destruction>());
        // Find returns the first match in hierarchy order, so only one head is used.
        var head = destructions.Find(d => d.name.ToLower().Contains("head"));
        if (head != null)
        {
            m_HeadTransform = head.transform;
        }
        else
        {
            m_HeadTransform = m_ChestTransform;
            Debug.LogError("Unable to find Head transform!");
        }
		m_AIController = GetComponent<AIController>();
		m_BehaviorScript = GetComponent<BehaviorScript>();
		m_BehaviorScript.NullCheck("BehaviorScript", this);
	}
	
	public virtual void Notify(IBrain inSource, IBrainEventType inType)
    {
    }

    #region INTERFACE IBrainObject
    public virtual int GetID()
    {
        return m_BrainID;
    }

    public virtual void SetID(int inID)
    {
        m_BrainID = inID;
    }

    public virtual Transform GetRootTransform()
    {
        return m_Transform;
    }

    public virtual Transform GetChestTransform()
    {
        return m_ChestTransform;
    }

    public virtual Transform GetHeadTransform()
    {
        return m_HeadTransform;
    }

    public virtual float GetHP()
    {
        return m_RootDestruction.ActualHP;
    }

    public virtual float GetMaxHP()
    {
        return m_RootDestruction.MaxHP;
    }

    public virtual bool IsActive()
    {
        return m_AIController.IsActive;
    }

    #endregion
}
