/*
 * Empty MonoBehaviour; it runs no code and stores nothing.
 */
using UnityEngine;

public class LightMaxEffect_Switcher_Strobe : MonoBehaviour
{
}
