/*
 * Declares an empty subclass of SPMaterialDynamic that adds no members of its own.
 */
using UnityEngine;

public class SPMaterialDynamic_Wrapper : SPMaterialDynamic
{
}
