/*
 * Graph node that sets an objective's state in ObjectiveManager, passing the enum as its integer
 * value. When asked, it also calls ActiveFirstHelper for the same objective after the state has
 * been set.
 */
using UnityEngine;

[FriendlyName("Update Objective", "Sets the state of an objective and optionally activates its first helper.")]
[NodePath("!Project-Z/Actions/Objectives")]
public class uScriptAct_UpdateObjective : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(
        [FriendlyName("Objective")] ObjectiveDefs.ObjectivesAll inObjectiveID,
        [FriendlyName("State")] ObjectiveManager.ObjectiveState inState,
        [FriendlyName("Activate First Helper")] bool inActivateFirstHelper)
    {
        ObjectiveManager.SetObjectiveState((int)inObjectiveID, inState);
        if (inActivateFirstHelper)
        {
            ObjectiveManager.ActiveFirstHelper((int)inObjectiveID);
        }
    }
}
