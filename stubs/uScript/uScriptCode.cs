// Stand-in for uScript's uScriptCode: base component of the generated Script_X_Component classes that run a graph.
using UnityEngine;

public class uScriptCode : MonoBehaviour
{
}
