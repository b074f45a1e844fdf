/*
 * Runs a pooled shell casing: each enable restores its first-seen scale, schedules removal and may
 * play a random bounce clip after 0.6 s. A static block time shared by all casings rate-limits
 * those clips, and Update returns the object to the pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[RequireComponent(typeof(AudioSource))]
public class vp_Shell : PooledMonoBehavior 
{
    protected float m_RemoveTime;
    public float LifeTime = 10.0f;
    protected static float m_BlockSoundTime = 0;
    public List<AudioClip> m_BounceSounds = new List<AudioClip>();
    Vector3 m_OriginalScale = Vector3.zero;

	protected override void Awake() {
		
		base.Awake();

        m_BlockSoundTime = 0.0f;
        if (collider != null)
            collider.enabled = false;

	}


    protected virtual void OnDestroy()
    {
        m_BlockSoundTime = 0.0f;
    }


    void OnEnable()
    {
        // Vector3.zero marks the first enable, when the current scale is recorded, so later reuses
        // reset to it.
        if (m_OriginalScale == Vector3.zero)
            m_OriginalScale = transform.localScale;
        else
            transform.localScale = m_OriginalScale;
        m_RemoveTime = Time.time + LifeTime;
        audio.playOnAwake = false;
        audio.dopplerLevel = 0.0f;
        if( m_BounceSounds.Count > 0 && Time.time > m_BlockSoundTime) {
            AudioClip clip = m_BounceSounds[UnityEngine.Random.Range(0,m_BounceSounds.Count)];
            // Example: a 0.5 s clip chosen at t=2 blocks every casing's sound until t=2.6.
            m_BlockSoundTime = Time.time + clip.length * 1.2f;
            StartCoroutine(PlaySound(clip));
        }
    }

    IEnumerator PlaySound(AudioClip inClip)
    {
        yield return new WaitForSeconds(0.6f);
        audio.PlayOneShot(inClip);
    }

    void Update()
    {
        // With LifeTime 10 and an enable at t=3, this fires once time passes 13.5.
        if(Time.time > m_RemoveTime && Time.time > m_RemoveTime + 0.5f)
        {
            ReturnThisToPool();
        }
    }
}
