/*
 * Registers the AW04 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseAW04 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderAW04, ObjectiveDefs.ObjectiveAW04> {

}
