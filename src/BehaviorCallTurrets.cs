/*
 * Hack-console behavior at priority 500; its success step adds nothing beyond the shared
 * move-and-hack sequence.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class BehaviorCallTurrets : BehaviorHackConsoleBase
{
    public override int GetPriority()
    {
        return 500;
    }

    protected override IEnumerator OnHackSuccessful()
    {
        yield break;
    }
}
