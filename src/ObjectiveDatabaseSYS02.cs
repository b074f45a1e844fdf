/*
 * Registers the SYS02 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseSYS02 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderSYS02, ObjectiveDefs.ObjectiveSYS02> {

}
