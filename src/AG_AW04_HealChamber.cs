/*
 * Derives from AG_HealChamber_NoHeal without adding or overriding any member.
 */
using UnityEngine;

public class AG_AW04_HealChamber : AG_HealChamber_NoHeal { }
