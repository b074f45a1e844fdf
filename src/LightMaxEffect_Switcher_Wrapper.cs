/*
 * Empty subclass of LightMaxEffect_Switcher; all behaviour comes from the base class.
 */
using UnityEngine;

public class LightMaxEffect_Switcher_Wrapper : LightMaxEffect_Switcher
{
};
