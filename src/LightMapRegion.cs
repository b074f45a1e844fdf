/*
 * Empty component type: no fields, no Unity messages, no methods.
 */
using UnityEngine;

public class LightMapRegion : MonoBehaviour
{
}
