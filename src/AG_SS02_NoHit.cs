/*
 * Derives from AG_NoHit without adding or overriding any member.
 */
using UnityEngine;

public class AG_SS02_NoHit : AG_NoHit { }
