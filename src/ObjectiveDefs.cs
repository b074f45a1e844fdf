/*
 * Defines the numeric objective IDs for every mission and ties them to typed per-mission enums and
 * serializable holders. ObjectivesAll is the single source of values: each mission owns a block of
 * one hundred, so an ID's hundreds part picks the mission and its remainder the objective's
 * ordinal. MissionOffsets derives each block's base from that mission's first objective. Every
 * per-mission enum copies its values from ObjectivesAll, so casting any per-mission member to int
 * yields its global ID. Each holder class binds one per-mission enum to ObjectiveManager's
 * templated holder base and reports that global ID through GetObjectiveID.
 */
using System;
using UnityEngine;

public static class ObjectiveDefs {
    ////////////////////////////////////////////////////////////////////////// All

	public enum ObjectivesAll{
		/// <summary>
		/// Blocks step by 100: AW00 uses 1 to 7, AW01 uses 101 to 108, and so on. A mission can
		/// hold at most 99 objectives, because an ordinal of 100 would land on the next block's
		/// base.
		/// </summary>
		AW00_P_Obj1 = 1,
		AW00_P_Obj2 = 2,
		AW00_P_Obj3 = 3,
		AW00_P_Obj4 = 4,
		AW00_P_Obj5 = 5,
		AW00_P_Obj6 = 6,
		AW00_P_Obj7 = 7,
		/// <summary>
		/// AW01 starts its block at 101; the value 100 itself is left unused, just as 0 is in the
		/// AW00 block.
		/// </summary>
		AW01_P_Obj1 = 101,
		AW01_P_Obj2 = 102,
		AW01_P_Obj3 = 103,
		AW01_P_Obj4 = 104,
		AW01_P_Obj5 = 105,
		AW01_P_Obj6 = 106,
		AW01_P_Obj7 = 107,
		AW01_P_Obj8 = 108,
		AW02_P_Obj1 = 201,
		AW02_P_Obj2 = 202,
		AW02_P_Obj3 = 203,
		AW02_P_Obj4 = 204,
		AW02_P_Obj5 = 205,
		AW02_P_Obj6 = 206,
		AW03_P_Obj1 = 301,
		AW03_P_Obj2 = 302,
		AW03_P_Obj3 = 303,
		AW03_P_Obj4 = 304,
		AW03_P_Obj5 = 305,
		AW03_P_Obj6 = 306,
		AW04_P_Obj1 = 401,
		AW04_P_Obj2 = 402,
		AW04_P_Obj3 = 403,
		AW04_P_Obj4 = 404,
		AW04_P_Obj5 = 405,
		AW04_P_Obj6 = 406,
		AW04_P_Obj7 = 407,
		/// <summary>
		/// ZER00 takes the 500 block right after AW04, so block order follows this listing, not the
		/// mission names.
		/// </summary>
		ZER00_P_Obj1 = 501,
		ZER00_P_Obj2 = 502,
		ZER00_P_Obj3 = 503,
		ZER00_P_Obj4 = 504,
		ZER01_P_Obj1 = 601,
		ZER01_P_Obj2 = 602,
		ZER01_P_Obj3 = 603,
		ZER01_P_Obj4 = 604,
		ZER02_P_Obj1 = 701,
		ZER02_P_Obj2 = 702,
		ZER02_P_Obj3 = 703,
		ZER02_P_Obj4 = 704,
		ZER02_P_Obj5 = 705,
		ZER02_P_Obj6 = 706,
		ZER03_P_Obj1 = 801,
		ZER03_P_Obj2 = 802,
		ZER03_P_Obj3 = 803,
		ZER03_P_Obj4 = 804,
		ZER03_P_Obj5 = 805,
		ZER03_P_Obj6 = 806,
		/// <summary>
		/// SYS00 holds a single objective in the 900 block; SYS01 and SYS02 continue at 1000 and
		/// 1100.
		/// </summary>
		SYS00_P_Obj1 = 901,
		SYS01_P_Obj1 = 1001,
		SYS01_P_Obj2 = 1002,
		SYS01_P_Obj3 = 1003,
		SYS02_P_Obj1 = 1101,
		SYS02_P_Obj2 = 1102,
		SYS02_P_Obj3 = 1103,
		SYS02_P_Obj4 = 1104,
		SYS02_P_Obj5 = 1105,
		SYS02_P_Obj6 = 1106,
		/// <summary>
		/// EXO00 sits in the 1200 block, between the SYS and DAY missions.
		/// </summary>
		EXO00_P_Obj1 = 1201,
		EXO00_P_Obj2 = 1202,
		/// <summary>
		/// DAY missions take the blocks from 1300 through 1700.
		/// </summary>
		DAY00_P_Obj1 = 1301,
		DAY00_P_Obj2 = 1302,
		DAY00_P_Obj3 = 1303,
		DAY00_P_Obj4 = 1304,
		DAY01_P_Obj1 = 1401,
		DAY01_P_Obj2 = 1402,
		DAY01_P_Obj3 = 1403,
		DAY01_P_Obj4 = 1404,
		DAY02_P_Obj1 = 1501,
		DAY02_P_Obj2 = 1502,
		DAY02_P_Obj3 = 1503,
		DAY02_P_Obj4 = 1504,
		DAY02_P_Obj5 = 1505,
		DAY02_P_Obj6 = 1506,
		DAY02_P_Obj7 = 1507,
		DAY02_P_Obj8 = 1508,
		DAY02_P_Obj9 = 1509,
		/// <summary>
		/// Two-digit ordinals fit the same scheme: 1500 + 10 = 1510, still below DAY03's 1600
		/// block.
		/// </summary>
		DAY02_P_Obj10 = 1510,
		DAY02_P_Obj11 = 1511,
		DAY03_P_Obj1 = 1601,
		DAY03_P_Obj2 = 1602,
		DAY03_P_Obj3 = 1603,
		DAY03_P_Obj4 = 1604,
		DAY03_P_Obj5 = 1605,
		DAY04_P_Obj1 = 1701,
		DAY04_P_Obj2 = 1702,
		DAY04_P_Obj3 = 1703,
		DAY04_P_Obj4 = 1704,
		/// <summary>
		/// A new block must not overlap an existing one, since MissionOffsets recovers a block only
		/// by integer division.
		/// </summary>
		DAY04_P_Obj5 = 1705
	}

    ////////////////////////////////////////////////////////////////////////// Mission offses

	public enum MissionOffsets{
        /// <summary>
        /// Integer division drops the ordinal: AW00_P_Obj1 is 1, 1 / 100 = 0, and 0 * 100 gives
        /// offset 0.
        /// </summary>
        AW00 = ((((int)ObjectivesAll.AW00_P_Obj1) / 100)*100),
        /// <summary>
        /// 101 / 100 = 1, and 1 * 100 = 100, the AW01 block base; all these values are compile-time
        /// constants.
        /// </summary>
        AW01 = ((((int)ObjectivesAll.AW01_P_Obj1) / 100) * 100),
        AW02 = ((((int)ObjectivesAll.AW02_P_Obj1) / 100) * 100),
        AW03 = ((((int)ObjectivesAll.AW03_P_Obj1) / 100) * 100),
        AW04 = ((((int)ObjectivesAll.AW04_P_Obj1) / 100) * 100),
        ZER00 = ((((int)ObjectivesAll.ZER00_P_Obj1) / 100) * 100),
        ZER01 = ((((int)ObjectivesAll.ZER01_P_Obj1) / 100) * 100),
        ZER02 = ((((int)ObjectivesAll.ZER02_P_Obj1) / 100) * 100),
        ZER03 = ((((int)ObjectivesAll.ZER03_P_Obj1) / 100) * 100),
        /// <summary>
        /// 901 / 100 = 9, giving offset 900 for SYS00.
        /// </summary>
        SYS00 = ((((int)ObjectivesAll.SYS00_P_Obj1) / 100) * 100),
        SYS01 = ((((int)ObjectivesAll.SYS01_P_Obj1) / 100) * 100),
        SYS02 = ((((int)ObjectivesAll.SYS02_P_Obj1) / 100) * 100),
        EXO00 = ((((int)ObjectivesAll.EXO00_P_Obj1) / 100) * 100),
        DAY00 = ((((int)ObjectivesAll.DAY00_P_Obj1) / 100) * 100),
        DAY01 = ((((int)ObjectivesAll.DAY01_P_Obj1) / 100) * 100),
        DAY02 = ((((int)ObjectivesAll.DAY02_P_Obj1) / 100) * 100),
        DAY03 = ((((int)ObjectivesAll.DAY03_P_Obj1) / 100) * 100),
        /// <summary>
        /// 1701 / 100 = 17, giving 1700. Each offset depends only on its mission's first objective
        /// staying inside its own block.
        /// </summary>
        DAY04 = ((((int)ObjectivesAll.DAY04_P_Obj1) / 100) * 100)
	}
    ////////////////////////////////////////////////////////////////////////// Objectives

	public enum ObjectiveAW00{
		/// <summary>
		/// Here P_Obj1 is 1 and equals its global ID. In other missions the first member is not 1;
		/// for example ObjectiveAW01.P_Obj1 is 101.
		/// </summary>
		P_Obj1 = (int)ObjectivesAll.AW00_P_Obj1,
		P_Obj2 = (int)ObjectivesAll.AW00_P_Obj2,
		P_Obj3 = (int)ObjectivesAll.AW00_P_Obj3,
		P_Obj4 = (int)ObjectivesAll.AW00_P_Obj4,
		P_Obj5 = (int)ObjectivesAll.AW00_P_Obj5,
		P_Obj6 = (int)ObjectivesAll.AW00_P_Obj6,
		P_Obj7 = (int)ObjectivesAll.AW00_P_Obj7
	}

	/// <summary>
	/// Uses the same short member names as AW00 but different values, so members of separate
	/// per-mission enums never share an integer.
	/// </summary>
	public enum ObjectiveAW01{
		P_Obj1 = (int)ObjectivesAll.AW01_P_Obj1,
		P_Obj2 = (int)ObjectivesAll.AW01_P_Obj2,
		P_Obj3 = (int)ObjectivesAll.AW01_P_Obj3,
		P_Obj4 = (int)ObjectivesAll.AW01_P_Obj4,
		P_Obj5 = (int)ObjectivesAll.AW01_P_Obj5,
		P_Obj6 = (int)ObjectivesAll.AW01_P_Obj6,
		P_Obj7 = (int)ObjectivesAll.AW01_P_Obj7,
		P_Obj8 = (int)ObjectivesAll.AW01_P_Obj8
	}

	public enum ObjectiveAW02{
		P_Obj1 = (int)ObjectivesAll.AW02_P_Obj1,
		P_Obj2 = (int)ObjectivesAll.AW02_P_Obj2,
		P_Obj3 = (int)ObjectivesAll.AW02_P_Obj3,
		P_Obj4 = (int)ObjectivesAll.AW02_P_Obj4,
		P_Obj5 = (int)ObjectivesAll.AW02_P_Obj5,
		P_Obj6 = (int)ObjectivesAll.AW02_P_Obj6
	}

	/// <summary>
	/// From AW03 on, member names repeat the mission prefix; only the values matter once the enums
	/// are cast to int.
	/// </summary>
	public enum ObjectiveAW03{
		AW03_P_Obj1 = (int)ObjectivesAll.AW03_P_Obj1,
		AW03_P_Obj2 = (int)ObjectivesAll.AW03_P_Obj2,
		AW03_P_Obj3 = (int)ObjectivesAll.AW03_P_Obj3,
		AW03_P_Obj4 = (int)ObjectivesAll.AW03_P_Obj4,
		AW03_P_Obj5 = (int)ObjectivesAll.AW03_P_Obj5,
		AW03_P_Obj6 = (int)ObjectivesAll.AW03_P_Obj6
	}

	public enum ObjectiveAW04{
		AW04_P_Obj1 = (int)ObjectivesAll.AW04_P_Obj1,
		AW04_P_Obj2 = (int)ObjectivesAll.AW04_P_Obj2,
		AW04_P_Obj3 = (int)ObjectivesAll.AW04_P_Obj3,
		AW04_P_Obj4 = (int)ObjectivesAll.AW04_P_Obj4,
		AW04_P_Obj5 = (int)ObjectivesAll.AW04_P_Obj5,
		AW04_P_Obj6 = (int)ObjectivesAll.AW04_P_Obj6,
		AW04_P_Obj7 = (int)ObjectivesAll.AW04_P_Obj7
	}

	/// <summary>
	/// ZER00's four objectives map to 501 through 504.
	/// </summary>
	public enum ObjectiveZER00{
		ZER00_P_Obj1 = (int)ObjectivesAll.ZER00_P_Obj1,
		ZER00_P_Obj2 = (int)ObjectivesAll.ZER00_P_Obj2,
		ZER00_P_Obj3 = (int)ObjectivesAll.ZER00_P_Obj3,
		ZER00_P_Obj4 = (int)ObjectivesAll.ZER00_P_Obj4
	}

	public enum ObjectiveZER01{
		ZER01_P_Obj1 = (int)ObjectivesAll.ZER01_P_Obj1,
		ZER01_P_Obj2 = (int)ObjectivesAll.ZER01_P_Obj2,
		ZER01_P_Obj3 = (int)ObjectivesAll.ZER01_P_Obj3,
		ZER01_P_Obj4 = (int)ObjectivesAll.ZER01_P_Obj4
	}

	public enum ObjectiveZER02{
		ZER02_P_Obj1 = (int)ObjectivesAll.ZER02_P_Obj1,
		ZER02_P_Obj2 = (int)ObjectivesAll.ZER02_P_Obj2,
		ZER02_P_Obj3 = (int)ObjectivesAll.ZER02_P_Obj3,
		ZER02_P_Obj4 = (int)ObjectivesAll.ZER02_P_Obj4,
		ZER02_P_Obj5 = (int)ObjectivesAll.ZER02_P_Obj5,
		ZER02_P_Obj6 = (int)ObjectivesAll.ZER02_P_Obj6
	}

	public enum ObjectiveZER03{
		ZER03_P_Obj1 = (int)ObjectivesAll.ZER03_P_Obj1,
		ZER03_P_Obj2 = (int)ObjectivesAll.ZER03_P_Obj2,
		ZER03_P_Obj3 = (int)ObjectivesAll.ZER03_P_Obj3,
		ZER03_P_Obj4 = (int)ObjectivesAll.ZER03_P_Obj4,
		ZER03_P_Obj5 = (int)ObjectivesAll.ZER03_P_Obj5,
		ZER03_P_Obj6 = (int)ObjectivesAll.ZER03_P_Obj6
	}

	/// <summary>
	/// A mission with one objective still gets its own enum, so its holder and database follow the
	/// same generic pattern.
	/// </summary>
	public enum ObjectiveSYS00{
		SYS00_P_Obj1 = (int)ObjectivesAll.SYS00_P_Obj1
	}

	public enum ObjectiveSYS01{
		SYS01_P_Obj1 = (int)ObjectivesAll.SYS01_P_Obj1,
		SYS01_P_Obj2 = (int)ObjectivesAll.SYS01_P_Obj2,
		SYS01_P_Obj3 = (int)ObjectivesAll.SYS01_P_Obj3
	}

	public enum ObjectiveSYS02{
		SYS02_P_Obj1 = (int)ObjectivesAll.SYS02_P_Obj1,
		SYS02_P_Obj2 = (int)ObjectivesAll.SYS02_P_Obj2,
		SYS02_P_Obj3 = (int)ObjectivesAll.SYS02_P_Obj3,
		SYS02_P_Obj4 = (int)ObjectivesAll.SYS02_P_Obj4,
		SYS02_P_Obj5 = (int)ObjectivesAll.SYS02_P_Obj5,
		SYS02_P_Obj6 = (int)ObjectivesAll.SYS02_P_Obj6
	}

	public enum ObjectiveEXO00{
		EXO00_P_Obj1 = (int)ObjectivesAll.EXO00_P_Obj1,
		EXO00_P_Obj2 = (int)ObjectivesAll.EXO00_P_Obj2
	}

	public enum ObjectiveDAY00{
		DAY00_P_Obj1 = (int)ObjectivesAll.DAY00_P_Obj1,
		DAY00_P_Obj2 = (int)ObjectivesAll.DAY00_P_Obj2,
		DAY00_P_Obj3 = (int)ObjectivesAll.DAY00_P_Obj3,
		DAY00_P_Obj4 = (int)ObjectivesAll.DAY00_P_Obj4
	}

	public enum ObjectiveDAY01{
		DAY01_P_Obj1 = (int)ObjectivesAll.DAY01_P_Obj1,
		DAY01_P_Obj2 = (int)ObjectivesAll.DAY01_P_Obj2,
		DAY01_P_Obj3 = (int)ObjectivesAll.DAY01_P_Obj3,
		DAY01_P_Obj4 = (int)ObjectivesAll.DAY01_P_Obj4
	}

	/// <summary>
	/// The largest mission, with eleven members mapped to 1501 through 1511.
	/// </summary>
	public enum ObjectiveDAY02{
		DAY02_P_Obj1 = (int)ObjectivesAll.DAY02_P_Obj1,
		DAY02_P_Obj2 = (int)ObjectivesAll.DAY02_P_Obj2,
		DAY02_P_Obj3 = (int)ObjectivesAll.DAY02_P_Obj3,
		DAY02_P_Obj4 = (int)ObjectivesAll.DAY02_P_Obj4,
		DAY02_P_Obj5 = (int)ObjectivesAll.DAY02_P_Obj5,
		DAY02_P_Obj6 = (int)ObjectivesAll.DAY02_P_Obj6,
		DAY02_P_Obj7 = (int)ObjectivesAll.DAY02_P_Obj7,
		DAY02_P_Obj8 = (int)ObjectivesAll.DAY02_P_Obj8,
		DAY02_P_Obj9 = (int)ObjectivesAll.DAY02_P_Obj9,
		DAY02_P_Obj10 = (int)ObjectivesAll.DAY02_P_Obj10,
		DAY02_P_Obj11 = (int)ObjectivesAll.DAY02_P_Obj11
	}

	public enum ObjectiveDAY03{
		DAY03_P_Obj1 = (int)ObjectivesAll.DAY03_P_Obj1,
		DAY03_P_Obj2 = (int)ObjectivesAll.DAY03_P_Obj2,
		DAY03_P_Obj3 = (int)ObjectivesAll.DAY03_P_Obj3,
		DAY03_P_Obj4 = (int)ObjectivesAll.DAY03_P_Obj4,
		DAY03_P_Obj5 = (int)ObjectivesAll.DAY03_P_Obj5
	}

	/// <summary>
	/// The last per-mission enum; its values 1701 through 1705 close the ObjectivesAll list.
	/// </summary>
	public enum ObjectiveDAY04{
		DAY04_P_Obj1 = (int)ObjectivesAll.DAY04_P_Obj1,
		DAY04_P_Obj2 = (int)ObjectivesAll.DAY04_P_Obj2,
		DAY04_P_Obj3 = (int)ObjectivesAll.DAY04_P_Obj3,
		DAY04_P_Obj4 = (int)ObjectivesAll.DAY04_P_Obj4,
		DAY04_P_Obj5 = (int)ObjectivesAll.DAY04_P_Obj5
	}
    ////////////////////////////////////////////////////////////////////////// Objective Holders

	[Serializable]
	public class ObjectiveHolderAW00 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveAW00> {
		/// <summary>
		/// Casts m_ObjectiveID to int. When it holds P_Obj3 this returns 3, while the same method
		/// in an AW01 holder set to P_Obj3 returns 103, because each enum copies ObjectivesAll.
		/// </summary>
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	/// <summary>
	/// Serializable lets Unity store holder instances inside a database component's serialized
	/// m_Objectives list; the same applies to every holder class below.
	/// </summary>
	[Serializable]
	public class ObjectiveHolderAW01 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveAW01> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderAW02 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveAW02> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderAW03 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveAW03> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderAW04 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveAW04> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	/// <summary>
	/// Every holder overrides GetObjectiveID the same way; only the enum type argument differs, and
	/// it decides which ID block the holder can report.
	/// </summary>
	[Serializable]
	public class ObjectiveHolderZER00 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveZER00> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderZER01 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveZER01> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderZER02 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveZER02> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderZER03 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveZER03> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	/// <summary>
	/// Reports 901 when set to its only member.
	/// </summary>
	[Serializable]
	public class ObjectiveHolderSYS00 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveSYS00> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderSYS01 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveSYS01> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderSYS02 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveSYS02> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderEXO00 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveEXO00> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderDAY00 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveDAY00> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderDAY01 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveDAY01> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	/// <summary>
	/// A DAY02 holder set to a defined member reports one of 1501 through 1511.
	/// </summary>
	[Serializable]
	public class ObjectiveHolderDAY02 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveDAY02> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderDAY03 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveDAY03> {
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}

	[Serializable]
	public class ObjectiveHolderDAY04 : ObjectiveManager.ObjectiveHolderBaseTemplated<ObjectiveDAY04> {
		/// <summary>
		/// Uses the same cast as the other holders, returning 1701 through 1705 for a defined
		/// member.
		/// </summary>
		public override int GetObjectiveID () {
			return (int)m_ObjectiveID;
		}
	}
}
