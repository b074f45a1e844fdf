/*
 * Empty subclass of LightMaxEffect_SetInitialState_Switcher; behaviour comes from its base class.
 */
using UnityEngine;

public class LightMaxEffect_SetInitialState_Switcher_Wrapper : LightMaxEffect_SetInitialState_Switcher
{
};
