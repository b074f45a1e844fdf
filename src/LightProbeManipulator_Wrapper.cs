/*
 * Empty subclass of LightProbeManipulator; all behaviour comes from the base class.
 */
using UnityEngine;

public class LightProbeManipulator_Wrapper : LightProbeManipulator
{
};
