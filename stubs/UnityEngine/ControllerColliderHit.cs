// Stand-in for Unity's ControllerColliderHit: what a CharacterController.Move ran into.
namespace UnityEngine
{
	public class ControllerColliderHit
	{
		internal ControllerColliderHit(RaycastHit inHit, Vector3 inMoveDirection)
		{
			collider = inHit.collider;
			moveDirection = inMoveDirection.normalized;
		}

		public Collider collider { get; }
		public GameObject gameObject => collider.gameObject;
		public Vector3 moveDirection { get; }
	}
}
