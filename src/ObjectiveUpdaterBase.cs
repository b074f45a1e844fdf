/*
 * One-shot component that sets an objective, identified by an enum value, to a chosen state and
 * can then activate its first helper group.
 */
using UnityEngine;
using System;

public class ObjectiveUpdaterBase<T> : OneShotMonoBehaviour
    where T : struct, IComparable // Enum - can't be put here 
{
    public T m_ObjectiveToUpdate;
    public ObjectiveManager.ObjectiveState m_State;
    public bool m_ActivateFirstHelper = false;
    public bool m_DrawGizmo = true;

    public override void DoOneShot()
    {
        ObjectiveManager.SetObjectiveState(Convert(m_ObjectiveToUpdate), m_State);
        if (m_ActivateFirstHelper)
        {
            ObjectiveManager.ActiveFirstHelper(Convert(m_ObjectiveToUpdate));
        }
    }

    private void ObjectiveChanged(ObjectiveManager.ObjectiveHolderBase inObjectiveHolder)
    {
    }

    /// <summary>
    /// Turns the enum value into its int through its name: a member declared with value 3 becomes
    /// its name, is parsed back, and converts to 3.
    /// </summary>
    public int Convert(T inEnum)
    {
        string animationName = inEnum.ToString(); //Gets the enum name
        Enum animationEnum = Enum.Parse(typeof(T), animationName) as Enum; //Parses it to an actual enum
        return System.Convert.ToInt32(animationEnum);
    }
}
