/*
 * Maps augmentation XML for XmlSerializer. A root <augmentations> element holds repeated
 * <augmentation> elements, each with a name, location, level, a <properties> list of per-level
 * entries, and ability ID strings. Each property carries a level number and a list of abilities,
 * each with a numeric value and info text.
 */
using System.Xml.Serialization;

namespace AugmentationXMLSerialization {
	[XmlRoot(ElementName = "augmentations")]
		
	public class AugmentationXMLList {
		[XmlElement(ElementName = "augmentation")]
		public Augmentation[] Augmentations { get; set; }
		
		public void ClearAugmentations() {
			// Sets the array to null rather than an empty array, so callers must handle null.
			this.Augmentations = null;
		}
	}
	
	public class Augmentation {
		public Augmentation(){
			// XmlSerializer runs this constructor before reading elements, so a missing
			// <augmentationLevel> leaves the level at 0.
			AugmentationLevel = 0;
		}
		[XmlElement(ElementName = "name")]
		public string Name { get; set; }
		
		[XmlElement(ElementName = "augmentationID")]
		public AugmentationDefs.Location AugmentationID { get; set; }
		
		[XmlElement(ElementName = "augmentationLevel")]
		public int AugmentationLevel { get; set; }
		
		[XmlArray("properties")]
		[XmlArrayItem("property")]
		public AugmentationProperty[] Properties { get; set; }
		
		[XmlArray("abilityIDs")]
		[XmlArrayItem("abilityID")]
		public string[] AbilityIDs { get; set; }
	}
	
	public class AugmentationProperty {
		[XmlElement(ElementName = "level")]
		public int Level { get; set; }
		
		[XmlArray("abilities")]
		[XmlArrayItem("ability")]
		public Ability[] Abilities { get; set; }
	}
	
	public class Ability {
		[XmlElement(ElementName = "value")]
		public float Value { get; set; }
		
		[XmlElement(ElementName = "info")]
		public string Info { get; set; }
	}
}
