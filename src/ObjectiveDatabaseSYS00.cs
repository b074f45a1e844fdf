/*
 * Registers the SYS00 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseSYS00 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderSYS00, ObjectiveDefs.ObjectiveSYS00> {

}
