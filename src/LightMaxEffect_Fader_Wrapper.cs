/*
 * Empty subclass of LightMaxEffect_Fader; all behaviour comes from the base class.
 */
using UnityEngine;

public class LightMaxEffect_Fader_Wrapper : LightMaxEffect_Fader
{
};
