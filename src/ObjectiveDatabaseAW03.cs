/*
 * Registers the AW03 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseAW03 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderAW03, ObjectiveDefs.ObjectiveAW03> {

}
