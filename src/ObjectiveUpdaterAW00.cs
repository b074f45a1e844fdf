/*
 * Specializes ObjectiveUpdaterBase for the AW00 mission's per-mission objective enum.
 */
using UnityEngine;


public class ObjectiveUpdaterAW00 : ObjectiveUpdaterBase<ObjectiveDefs.ObjectiveAW00> {
    void Start()
    {
    }
}
