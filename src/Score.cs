/*
 * XML-serializable best score for one leaderboard, plus whether it reached the social platform;
 * GameData keeps a list and raises Value only when a higher score arrives.
 */
using System.Xml.Serialization;

public class Score 
{
    [XmlElement(ElementName = "isSentToGC")]
    public bool IsSentToGC
    {
        get;
        set;
    }
    [XmlElement(ElementName = "leaderboardID")]
    public ScoreDefs.ID LeaderboardID
    {
        get;
        set;
    }
    [XmlElement(ElementName = "value")]
    public long Value
    {
        get;
        set;
    }
    public Score()
    {
        Value = 0;
        IsSentToGC = false;
    }
    public Score(ScoreDefs.ID leaderboardID, long scoreValue)
    {
        LeaderboardID = leaderboardID;
        Value = scoreValue;
        IsSentToGC = false;
    }
    
}
