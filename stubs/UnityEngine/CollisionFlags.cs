// Stand-in for Unity's CollisionFlags: where CharacterController.Move touched something.
namespace UnityEngine
{
	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }
}
