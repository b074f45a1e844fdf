/*
 * Declares an empty subclass of SPMaterialStatic that adds no members of its own.
 */
using UnityEngine;
using JsonFx;
using JsonFx.Json;

public class SPMaterialStatic_Wrapper : SPMaterialStatic
{
}
