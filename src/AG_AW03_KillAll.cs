/*
 * Derives from AG_KillAll without adding or overriding any member.
 */
using UnityEngine;

public class AG_AW03_KillAll : AG_KillAll { }
