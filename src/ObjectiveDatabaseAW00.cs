/*
 * Registers the AW00 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseAW00 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderAW00, ObjectiveDefs.ObjectiveAW00> {

}
