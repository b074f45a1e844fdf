/*
 * Declares an empty subclass of SPMaterialStatic that adds no members of its own.
 */
using UnityEngine;

public class SPMaterialStatic_Wrapper : SPMaterialStatic
{
}
