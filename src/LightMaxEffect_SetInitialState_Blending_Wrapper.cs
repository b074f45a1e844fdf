/*
 * Empty subclass of LightMaxEffect_SetInitialState_Blending; behaviour comes from its base class.
 */
using UnityEngine;

public class LightMaxEffect_SetInitialState_Blending_Wrapper : LightMaxEffect_SetInitialState_Blending
{
};
