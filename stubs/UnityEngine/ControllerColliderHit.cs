// Stand-in for Unity's ControllerColliderHit: what a CharacterController.Move ran into.
namespace UnityEngine
{
	public class ControllerColliderHit
	{
		internal ControllerColliderHit(CharacterController inController, RaycastHit inHit, Vector3 inMoveDirection)
		{
			controller = inController;
			collider = inHit.collider;
			point = inHit.point;
			normal = inHit.normal;
			moveDirection = inMoveDirection.normalized;
		}

		public CharacterController controller { get; }
		public Collider collider { get; }
		public GameObject gameObject => collider.gameObject;
		public Vector3 point { get; }
		public Vector3 normal { get; }
		public Vector3 moveDirection { get; }
	}
}
