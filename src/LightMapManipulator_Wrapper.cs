/*
 * Empty subclass of LightMapManipulator; all behaviour comes from the base class.
 */
using UnityEngine;

public class LightMapManipulator_Wrapper : LightMapManipulator
{
};
