/*
 * Three groups of counters (shooting, other and player) that add field by field into new objects;
 * GlobalGameStatistic uses this to sum per-mission figures into totals. The attributes decide the
 * XML form: XmlAttribute fields become attributes, XmlIgnore fields are left out, and fields
 * without either become elements.
 */
using System.Xml.Serialization;

public class StatisticData
{
    public class Shooting
    {
        [XmlAttribute]
        public int ShotsFired;
        [XmlAttribute]
        public int ShotsHit;
        [XmlAttribute]
        public int ZombiesKilled;
        [XmlAttribute]
        public int HeadShots;
        [XmlAttribute]
        public int ZombiesKilledWithParalyzer;

        /// <summary>
        /// Returns a new object and leaves both operands unchanged.
        /// </summary>
        public static Shooting operator +(Shooting inR1, Shooting inR2)
        {
            return new Shooting
            {
                ShotsFired =                inR1.ShotsFired + inR2.ShotsFired,
                ShotsHit =                  inR1.ShotsHit + inR2.ShotsHit,
                ZombiesKilled =             inR1.ZombiesKilled + inR2.ZombiesKilled,
                HeadShots =                 inR1.HeadShots + inR2.HeadShots,
                ZombiesKilledWithParalyzer = inR1.ZombiesKilledWithParalyzer + inR2.ZombiesKilledWithParalyzer
            };
        }
    }
    public class Other
    {
        [XmlAttribute]
        public int MoneyCollected;
        /// <summary>
        /// Excluded from XML serialization, yet still summed by the operator below.
        /// </summary>
        [XmlIgnore]
        public int MoneyCollectedTotal;
        [XmlAttribute]
        public int MoneyLooted;
        [XmlAttribute]
        public int GoldLooted;
        [XmlAttribute]
        public int TabletsCollected;
        [XmlIgnore]
        public int TabletsTotal;
        [XmlAttribute]
        public int OrbDestroyed;
        [XmlIgnore]
        public int OrbTotal;
        /// <summary>
        /// Has no attribute, so XmlSerializer writes it as a child element rather than an
        /// attribute.
        /// </summary>
        public int HealChamberUsed;

        public static Other operator +(Other inR1, Other inR2)
        {
            // Every field is summed, ignored ones included; for example, MoneyCollected values of
            // 30 and 12 give 42.
            return new Other
            {
                MoneyCollected =       inR1.MoneyCollected + inR2.MoneyCollected,
                MoneyLooted =          inR1.MoneyLooted + inR2.MoneyLooted,
                MoneyCollectedTotal =  inR1.MoneyCollectedTotal + inR2.MoneyCollectedTotal,
                GoldLooted =           inR1.GoldLooted + inR2.GoldLooted,
                TabletsCollected =     inR1.TabletsCollected + inR2.TabletsCollected,
                TabletsTotal =         inR1.TabletsTotal + inR2.TabletsTotal,
                OrbDestroyed =         inR1.OrbDestroyed + inR2.OrbDestroyed,
                OrbTotal =             inR1.OrbTotal + inR2.OrbTotal,
                HealChamberUsed =      inR1.HealChamberUsed + inR2.HealChamberUsed
            };
        }
    }
    public class Player
    {
        [XmlAttribute]
        public float DamageReceived;

        public static Player operator +(Player inR1, Player inR2)
        {
            return new Player { DamageReceived = inR1.DamageReceived + inR2.DamageReceived };
        }
    }

    /// <summary>
    /// Initialized so that a freshly built instance can be summed without null groups.
    /// </summary>
    public Shooting m_Shooting = new Shooting();
    public Other m_Other = new Other();
    public Player m_Player = new Player();

    /// <summary>
    /// Sums each group through its own operator and puts the results in a new StatisticData,
    /// leaving both inputs unchanged.
    /// </summary>
    public static StatisticData operator +(StatisticData inR1, StatisticData inR2)
    {
        return new StatisticData
        {
            m_Shooting = inR1.m_Shooting + inR2.m_Shooting,
            m_Player = inR1.m_Player + inR2.m_Player,
            m_Other = inR1.m_Other + inR2.m_Other
        };
    }
}
