/*
 * Derives from AG_TurretHit without adding or overriding any member.
 */
using UnityEngine;

public class AG_AW01_TurretHit : AG_TurretHit { }
