// Stand-in for the A* Pathfinding Project's AstarPath scene component: named by a delegate type only; no graphs are scanned.
using UnityEngine;

public class AstarPath : MonoBehaviour
{
}
