using System.Xml.Serialization;

using UnityEngine;

/*	===============================================================================
 *	=                               CLASS DESCRIPTION                             =
 *	-------------------------------------------------------------------------------
 *	@class:			MissionInfoItem.cs
 *	@sub-system:	Data Manager
 *	@story:			-n/a-
 *	@description:	Stores a mission's ID and finished status.
 *	@dependencies:	n/a
 *	@published:		16-May-12
 *		version:	0.0.1
 *	@effects:		-n/a-
 * =============================================================================== */
public class MissionInfoItem
{	
	[XmlElement(ElementName = "missionID")]
	public LevelLoaderData.Levels m_MissionID;
	
	[XmlElement(ElementName = "finishedStatus")]
	public bool m_FinishedStatus;
	
	public MissionInfoItem(LevelLoaderData.Levels newID)
	{
		m_MissionID = newID;
		m_FinishedStatus = false;
	}

	public MissionInfoItem() {}
}
