/*
 * Registers the DAY03 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseDAY03 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderDAY03, ObjectiveDefs.ObjectiveDAY03> {

}
