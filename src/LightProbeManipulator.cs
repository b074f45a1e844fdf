using UnityEngine;

/// <summary>
/// A component type without members, so it adds no behaviour.
/// </summary>
public class LightProbeManipulator : MonoBehaviour
{
}
