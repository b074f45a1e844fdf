/*
 * Declares an empty component; attaching it adds no fields or behaviour.
 */
using UnityEngine;

public class LightMapManipulator : MonoBehaviour
{
}
