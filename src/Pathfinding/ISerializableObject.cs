using UnityEngine;

namespace Pathfinding {
	/** Interface for serializing classes */
	public interface ISerializableObject {
		/** All settings have to be serialized in settings */
		void SerializeSettings (AstarSerializer serializer);
		
		/** All settings have to be deserialized in settings */
		void DeSerializeSettings (AstarSerializer serializer);
	}
}
