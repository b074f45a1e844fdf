/*
 * Registers the ZER02 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseZER02 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderZER02, ObjectiveDefs.ObjectiveZER02> {

}
