/*
 * Registers the DAY01 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseDAY01 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderDAY01, ObjectiveDefs.ObjectiveDAY01> {

}
