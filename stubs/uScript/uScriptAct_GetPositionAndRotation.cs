// Stand-in for uScript's Get Position and Rotation node: the target's world (or local) placement and its axes.
using UnityEngine;

public class uScriptAct_GetPositionAndRotation : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(GameObject Target, bool GetLocal, out Vector3 Position, out Quaternion Rotation, out Vector3 EulerAngles,
		out Vector3 Forward, out Vector3 Up, out Vector3 Right)
	{
		Transform t = Target.transform;
		Position = GetLocal ? t.localPosition : t.position;
		Rotation = GetLocal ? t.localRotation : t.rotation;
		EulerAngles = GetLocal ? t.localEulerAngles : t.eulerAngles;
		Forward = t.forward;
		Up = t.up;
		Right = t.right;
	}
}
