/*
 * Component with no members; objects can carry it, but it does nothing.
 */
using UnityEngine;

public class LightMaxEffect_Blending_Strobe : MonoBehaviour
{
}
