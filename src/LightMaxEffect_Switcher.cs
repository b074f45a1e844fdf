/*
 * Bare component class with nothing declared beyond what MonoBehaviour provides.
 */
using UnityEngine;

public class LightMaxEffect_Switcher : MonoBehaviour
{
}
