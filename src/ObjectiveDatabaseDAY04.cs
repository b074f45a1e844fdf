/*
 * Registers the DAY04 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseDAY04 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderDAY04, ObjectiveDefs.ObjectiveDAY04> {

}
