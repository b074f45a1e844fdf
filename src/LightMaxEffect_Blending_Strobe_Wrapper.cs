/*
 * Empty subclass of LightMaxEffect_Blending_Strobe; behaviour comes from the base class.
 */
using UnityEngine;

public class LightMaxEffect_Blending_Strobe_Wrapper : LightMaxEffect_Blending_Strobe
{
};
