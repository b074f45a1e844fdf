/*
 * Defines achievement identifiers, the mission or global kind, and an XML-serializable record that
 * holds an ID, its kind and whether it is fulfilled.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;

public static class AchievementDefs
{
	public enum ID
	{
		/// <summary>
		/// Zero is the value of an unset ID; AchievementGuardBase does not register guards left at
		/// it.
		/// </summary>
		Error = 0,
		/// <summary>
		/// A member without a value takes the previous value plus one, so AW00_02_MF_PA is 2 and
		/// AW00_03_MF_H is 3. The explicit values through SUR00_01_MF_T follow that same step of
		/// three.
		/// </summary>
		AW00_01_MF_B = 1,
		AW00_02_MF_PA,
		AW00_03_MF_H,
		AW01_01_MF_B = 4,
		AW01_02_MF_HB,
		AW01_03_MF_C,
		AW02_01_MF_B = 7,
		AW02_02_MF_WH,
		AW02_03_MF_K,
		AW03_01_MF_B = 0xA,
		AW03_02_MF_KA,
		AW03_03_MF_KH,
		AW04_01_MF_B = 0xD,
		AW04_02_MF_PW,
		AW04_03_MF_HT,
		ZL00_01_MF_B = 0x10,
		ZL00_02_MF_AT,
		ZL00_03_MF_KH,
		ZL01_01_MF_B = 0x13,
		ZL01_02_MF_AT,
		ZL01_03_MF_T,
		ZL02_01_MF_B = 0x16,
		ZL02_02_MF_KA,
		ZL02_03_MF_NA,
		ZL03_01_MF_B = 0x19,
		ZL03_02_MF_KH,
		ZL03_03_MF_PR,
		SS00_01_MF_B = 0x1C,
		SS00_02_MF_WH,
		SS00_03_MF_NA,
		SS01_01_MF_B = 0x1F,
		SS01_02_MF_WH,
		SS01_03_MF_W,
		SS02_01_MF_B = 0x22,
		SS02_02_MF_WH,
		SS02_03_MF_T,
		SUR00_01_MF_T = 0x25,
		SUR01_01_MF_T = 0x26,
		SUR02_01_MF_T = 0x27,
		SUR03_01_MF_T = 0x28,
		SUR04_01_MF_T = 0x29,
		GEN_01_K100_WH = 0x2A,
		GEN_02_RC20_ = 0x2B,
		GEN_03_UPW_M = 0x2C,
		GEN_04_UPAWAA_M = 0x2D,
		GEN_05_UPAT_M = 0x2E,
		GEN_06_FC_70 = 0x2F,
		GEN_07_FAL_ = 0x30,
		GEN_08_K20_P = 0x31,
		GEN_09_K50_P = 0x32,
		GEN_10_K100_P = 0x33,
		GEN_11_K500_ = 0x34,
		GEN_12_K1000_ = 0x35,
		GEN_13_K5000_ = 0x36,
		GEN_14_K10000_ = 0x37,
		GEN_15_CA_90 = 0x38,
		/// <summary>
		/// Values jump here and again later, so IDs are not contiguous and a number inside the
		/// range need not be a member.
		/// </summary>
		GEN_20_CG_NO = 0x3C,
		GEN_21_CG_NM = 0x3D,
		/// <summary>
		/// The SUR _02 IDs and SUR05 to SUR09 come after a gap and interleave, so numeric order
		/// does not group SUR IDs by number.
		/// </summary>
		SUR00_02_MF_TN = 0x47,
		SUR01_02_MF_TN = 0x48,
		SUR02_02_MF_TN = 0x49,
		SUR03_02_MF_TN = 0x4A,
		SUR04_02_MF_TN = 0x4B,
		SUR05_01_MF_T = 0x4C,
		SUR05_02_MF_TN = 0x4D,
		SUR06_01_MF_T = 0x4E,
		SUR06_02_MF_TN = 0x4F,
		SUR07_01_MF_T = 0x50,
		SUR07_02_MF_TN = 0x51,
		SUR08_01_MF_T = 0x52,
		SUR08_02_MF_TN = 0x53,
		SUR09_01_MF_T = 0x54,
		SUR09_02_MF_TN = 0x55,
		BH00_01_MF_W = 0x64,
		BH01_01_MF_W = 0x65,
		BH02_01_MF_W = 0x66,
		BH03_01_MF_W = 0x67,
		BH04_01_MF_W = 0x68,
		BH05_01_MF_W = 0x69,
		BH06_01_MF_W = 0x6A,
		BH07_01_MF_W = 0x6B,
		BH08_01_MF_W = 0x6C,
		BH09_01_MF_W = 0x6D,
		DL00_00_MF_B = 0xC8,
		DL01_00_MF_B = 0xC9,
		DL02_00_MF_B = 0xCA,
		DL03_00_MF_B = 0xCB,
		DL04_00_MF_B = 0xCC
	}

	public enum Type
	{
		Mission,
		Global
	}

	public class AchievementHolder
	{
		/// <summary>
		/// Written as XML attributes rather than child elements.
		/// </summary>
		[XmlAttributeAttribute]
		public AchievementDefs.ID m_ID;

		[XmlAttributeAttribute]
		public AchievementDefs.Type m_Type;

		[XmlAttributeAttribute]
		public bool m_IsFulFiled;

		/// <summary>
		/// XmlSerializer needs a parameterless constructor. Because it sets the type to Global, a
		/// record read without a type attribute counts as global.
		/// </summary>
		public AchievementHolder()
		{
			this.m_Type = AchievementDefs.Type.Global;
		}

		/// <summary>
		/// inIsFulfiled defaults to false.
		/// </summary>
		public AchievementHolder(AchievementDefs.ID inID, AchievementDefs.Type inType, bool inIsFulfiled = false)
		{
			this.m_ID = inID;
			this.m_Type = inType;
			this.m_IsFulFiled = inIsFulfiled;
		}
	}
}
