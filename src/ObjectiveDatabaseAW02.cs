/*
 * Registers the AW02 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseAW02 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderAW02, ObjectiveDefs.ObjectiveAW02> {

}
