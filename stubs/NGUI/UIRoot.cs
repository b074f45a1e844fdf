// Stand-in for NGUI's UIRoot: marks the root of an interface.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
}
