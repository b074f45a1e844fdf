/*
 * Registers the ZER03 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseZER03 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderZER03, ObjectiveDefs.ObjectiveZER03> {

}
