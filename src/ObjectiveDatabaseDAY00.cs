/*
 * Registers the DAY00 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseDAY00 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderDAY00, ObjectiveDefs.ObjectiveDAY00> {

}
