/*
 * Registers the ZER01 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseZER01 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderZER01, ObjectiveDefs.ObjectiveZER01> {

}
