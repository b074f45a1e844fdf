/*
 * Empty subclass of LightMapRegion; all behaviour comes from the base class.
 */
using UnityEngine;

public class LightMapRegion_Wrapper : LightMapRegion
{
};
