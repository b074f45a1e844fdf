/*
 * Hack-console behavior at priority 500. After a successful hack it takes the player's position
 * once and triggers two groups of emitters. Normal emitters must be able to emit and must not face
 * the player closely; from those, the ones farthest from the player fire. Prone emitters are
 * sorted so the ones that can emit come first, then by distance, and the nearest fire.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class BehaviorCallZombies : BehaviorHackConsoleBase
{
    public List<ZombieEmitter> m_EmittersNormal;
    public List<ZombieEmitter> m_EmittersProne;

    public int m_SpawnProneCount = 1;
    public int m_SpawnNormalCount = 1;

    public override int GetPriority()
    {
        return 500;
    }

    protected override IEnumerator OnHackSuccessful()
    {
        var player_pos = PlayerStatus.Player.transform.position;
        SpawnNormal(player_pos, m_SpawnNormalCount);
        SpawnProne(player_pos, m_SpawnProneCount);
        yield break;
    }

    private void SpawnNormal(Vector3 inPlayerPos, int inSpawnCount)
    {
        // dot < 0.8 excludes emitters whose forward lies within about 37 degrees of the direction
        // to the player.
        var zombies_candidates = m_EmittersNormal.FindAll(z =>
        {
            if (!z.CanEmit())
            {
                return false;
            }
            var my_tr = z.transform;
            var dir_to_player = (inPlayerPos - my_tr.position).normalized;
            var dot = Vector3.Dot(my_tr.forward, dir_to_player);
            return dot < 0.8f;
        });
        SortEmitters(zombies_candidates, inPlayerPos);

        var count = Mathf.Min(inSpawnCount, zombies_candidates.Count);
        var last_index = zombies_candidates.Count - 1;
        // Candidates are sorted nearest first, so walking down from the end fires the farthest.
        // With 3 candidates and a count of 1, only index 2 fires.
        for (var i = last_index; i > last_index - count; i--)
        {
            zombies_candidates[i].DoOneShot();
        }
    }

    private void SpawnProne(Vector3 inPlayerPos, int inSpawnCount)
    {
        // Sorting reorders m_EmittersProne in place. Emitters that cannot emit sort last, but they
        // are still called if count reaches them.
        SortEmitters(m_EmittersProne, inPlayerPos);
       var count = Mathf.Min(inSpawnCount, m_EmittersProne.Count);
        for (var i = 0; i < count; i++)
        {
            m_EmittersProne[i].DoOneShot();
        }
    }

    private void SortEmitters(List<ZombieEmitter> inEmitters, Vector3 inPlayerPos)
    {
        // Ready emitters come before unready ones, then nearer before farther by squared distance;
        // ties compare equal.
        inEmitters.Sort((ze1, ze2) =>
        {
            var can1 = ze1.CanEmit();
            var can2 = ze2.CanEmit();
            if (can1 != can2)
            {
                return can1 ? -1 : 1;
            }
            var d1 = (ze1.transform.position - inPlayerPos).sqrMagnitude;
            var d2 = (ze2.transform.position - inPlayerPos).sqrMagnitude;
            if (d1 < d2)
            {
                return -1;
            }
            if (d1 > d2)
            {
                return 1;
            }
            return 0;
        });
    }
}
