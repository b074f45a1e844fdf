/*
 * XML-serializable record of one achievement's local state: whether it is finished and whether its
 * report reached the social platform. GameData keeps these in a list and saves it.
 */
using System.Xml.Serialization;

public class Achievement
{
    [XmlElement(ElementName = "isSentToGC")]
    public bool IsSentToGC
    {
        get;
        set;
    }
    [XmlElement(ElementName = "achievementID")]
    public AchievementDefs.ID AchievementID
    {
        get;
        set;
    }
    [XmlElement(ElementName = "isFinished")]
    public bool IsFinished
    {
        get;
        set;        
    }
    public Achievement()
    {
        IsFinished = false;
        IsSentToGC = false;
    }
    public Achievement(AchievementDefs.ID achievementID, bool isFinished)
    {
        AchievementID = achievementID;
        IsFinished = isFinished;
        IsSentToGC = false;
    }
    
}
