/*
 * Registers the DAY02 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseDAY02 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderDAY02, ObjectiveDefs.ObjectiveDAY02> {

}
