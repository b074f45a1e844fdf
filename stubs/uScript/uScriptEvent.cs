// Stand-in for uScript's uScriptEvent: base component of event nodes that graphs add to GameObjects and subscribe to.
using UnityEngine;

public class uScriptEvent : MonoBehaviour
{
}
