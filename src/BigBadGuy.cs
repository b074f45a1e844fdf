/*
 * Registers this enemy's custom sounds with AudioManager after the inherited start-up runs.
 */
using UnityEngine;

public class BigBadGuy : ZombieHuman
{
  public AudioManager.SpecialEnemyHolder m_CustonSounds;

  protected override void Start()
  {
    base.Start();

    AudioManager.RegisterCustomSounds(m_EnemyType, m_CustonSounds);
  }
}
