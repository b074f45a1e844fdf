/*
 * Registers the AW01 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseAW01 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderAW01, ObjectiveDefs.ObjectiveAW01> {

}
