// Stand-in for NGUI's UIStretch: a marker component; nothing is stretched.
using UnityEngine;

public class UIStretch : MonoBehaviour
{
}
