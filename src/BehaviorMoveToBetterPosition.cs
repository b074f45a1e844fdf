/*
 * Movement behavior at priority 999. It walks to the move position nearest the player and finishes
 * with the move's success flag, or fails at once when there is no position.
 */
using System.Collections;
using UnityEngine;

public class BehaviorMoveToBetterPosition : BehaviorMoveBase
{
    public override int GetPriority()
    {
        return 999;
    }

    public override void Run()
    {
        base.Run();
        StartCoroutine(StartMove());
    }

    private IEnumerator StartMove()
    {
        var target = GetNearestTargetFromPlayer();
        if (target == null)
        {
            Debug.LogError("Fatal error - no valid target in StartRegen()+GetBestTarget()");
            OnFinished(false);
            yield break;
        }
        yield return StartCoroutine(StartMove(target));
        var res = WasMoveSuccessful();
        OnFinished(res);
    }
}
