/*
 * Presents a turret as an IBrain on the player's side. Its health comes from its Destruction
 * component, and every transform query returns its own transform. Enabling registers it with
 * GroupManager. Disabling unregisters it from both BattleManager and GroupManager, and
 * TurretDestroyed triggers this by turning the component off when the destruction event fires.
 */
using UnityEngine;

public class TurretBrain : MonoBehaviour, IBrain
{
    Transform m_Transform = null;
    Destruction m_Destruction = null;
    int m_BrainID;

    void Awake()
    {
        m_Transform = transform;
        m_Destruction = GetComponent<Destruction>();
        m_Destruction.OnDestructionEvent += TurretDestroyed;
    }
    void OnEnable()
    {
        GroupManager.Register(this, GroupManager.Side._Player, 100);
    }
    void OnDisable()
    {
        BattleManager.Unregister(this);
        GroupManager.Unregister(this);
    }
    bool TurretDestroyed(Destruction inSender, float inDamage, Destruction.DamageType inDamageType)
    {
        enabled = false;
        return true;
    }

    #region IBrain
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
        return m_Transform;
    }
    public virtual Transform GetHeadTransform()
    {
        return m_Transform;
    }
    public virtual float GetHP()
    {
        return m_Destruction.ActualHP;
    }
    public virtual float GetMaxHP()
    {
        return m_Destruction.MaxHP;
    }
    public virtual bool IsActive()
    {
        return m_Destruction.ActualHP > 0f;
    }
    /// <summary>
    /// Notifications are ignored; the turret does not react to any event.
    /// </summary>
    public virtual void Notify(IBrain inSource, IBrainEventType inType)
    {
    }
    #endregion
}
