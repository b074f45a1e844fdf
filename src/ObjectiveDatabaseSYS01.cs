/*
 * Registers the SYS01 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseSYS01 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderSYS01, ObjectiveDefs.ObjectiveSYS01> {

}
