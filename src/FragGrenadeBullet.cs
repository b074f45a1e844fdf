/*
 * Uses GrenadeBulletBase unchanged and adds no members of its own.
 */
using UnityEngine;

public class FragGrenadeBullet : GrenadeBulletBase
{
}
