/*
 * A grenade that beeps one second after being enabled and collides only with terrain, level,
 * default and NPC layers.
 */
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

        Layers layer = (Layers)inGO.layer;

        // Any object outside these five layers, or a null object, is ignored for collision.
        if (layer != Layers.Terrain
            && layer != Layers.Level
            && layer != Layers.Default
            && layer != Layers.NPC
            && layer != Layers.NPC_Headshot)
            return false;

        return true;
    }
}
