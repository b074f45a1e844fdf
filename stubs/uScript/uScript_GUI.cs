// Stand-in for uScript's OnGUI listener component; graphs only keep a reference to it, nothing is drawn.
using UnityEngine;

public class uScript_GUI : MonoBehaviour
{
}
