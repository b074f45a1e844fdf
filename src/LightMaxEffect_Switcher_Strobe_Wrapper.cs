/*
 * Empty subclass of LightMaxEffect_Switcher_Strobe; behaviour comes from the base class.
 */
using UnityEngine;

public class LightMaxEffect_Switcher_Strobe_Wrapper : LightMaxEffect_Switcher_Strobe
{
};
