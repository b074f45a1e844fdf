/*
 * Registers the EXO00 mission's serialized objective holders through the shared database base.
 */
using UnityEngine;


public class ObjectiveDatabaseEXO00 : ObjectiveDatabaseBase<ObjectiveDefs.ObjectiveHolderEXO00, ObjectiveDefs.ObjectiveEXO00> {

}
