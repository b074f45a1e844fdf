// Stand-in for the A* Pathfinding Project's FunnelModifier: paths here are already straight, so it has nothing to smooth.
using UnityEngine;

public class FunnelModifier : MonoBehaviour
{
}
