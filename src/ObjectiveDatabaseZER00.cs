/*
 * Registers the ZER00 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseZER00 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderZER00, ObjectiveDefs.ObjectiveZER00> {

}
