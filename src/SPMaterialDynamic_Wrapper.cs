/*
 * Declares an empty subclass of SPMaterialDynamic that adds no members of its own.
 */
using UnityEngine;
using JsonFx;
using JsonFx.Json;

public class SPMaterialDynamic_Wrapper : SPMaterialDynamic
{
}
