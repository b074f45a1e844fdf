/*
 * Lets a graph editor write and read its settings for a NavGraph through an AstarSerializer.
 */
using UnityEngine;

namespace Pathfinding {
	/** Interface which should be implemented by GraphEditors to make serialization possible */
	public interface ISerializableGraphEditor {
		void SerializeSettings (NavGraph target, AstarSerializer serializer);
		void DeSerializeSettings (NavGraph target, AstarSerializer serializer);
	}
}
