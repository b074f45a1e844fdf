/*
 * Defines no state or behaviour; only its type exists to attach.
 */
using UnityEngine;

public class LightMaxEffect_Fader : MonoBehaviour
{
}
