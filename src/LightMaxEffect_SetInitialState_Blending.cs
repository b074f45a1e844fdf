/*
 * An empty MonoBehaviour subclass; adding it to an object changes nothing.
 */
using UnityEngine;

public class LightMaxEffect_SetInitialState_Blending : MonoBehaviour
{
}
