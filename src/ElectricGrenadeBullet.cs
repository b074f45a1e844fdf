using UnityEngine;
using System.Collections;

public class ElectricGrenadeBullet : GrenadeBulletBase
{
    public AudioClip m_Beeps;

    protected override void OnEnable()
    {
        base.OnEnable();

        StartCoroutine(PlayBeepDelayed());
    }

    IEnumerator PlayBeepDelayed()
    {
        yield return new WaitForSeconds(1f);

        AudioSource.PlayClipAtPoint(m_Beeps, transform.position);
    }

    protected override bool DoCollisionCheck(GameObject inGO)
    {
        if (inGO == null)
            return false;

        PhysX.Layers layer = (PhysX.Layers)inGO.layer;

        if (layer != PhysX.Layers.Terrain
            && layer != PhysX.Layers.Level
            && layer != PhysX.Layers.Default
            && layer != PhysX.Layers.NPC
            && layer != PhysX.Layers.NPC_Headshot)
            return false;

        return true;
    }
}
