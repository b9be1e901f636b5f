/*
 * Decodes packed binary records from field-related data tables into typed objects, with one static
 * reader per record type. Each reader gets the whole file buffer, the id to stamp on the result,
 * the byte offset where the record starts, and the offset that in-record string positions are
 * measured from. It creates a new object, copies each field from a fixed offset relative to
 * itemOffset, and returns it. Fields have no alignment padding, so 16- and 32-bit values often
 * start at odd offsets. The readers keep no state between calls, so they can be called in any
 * order.
 */
using System;
using XbTool.Types;

namespace XbTool.Serialization
{
	public static partial class ReadFunctions
	{
		/// <summary>
		/// Reads three item pairs from a 9-byte record. Each pair is a 16-bit id followed by a
		/// one-byte count, so the pairs start at 0x00, 0x03 and 0x06. Multi-byte values use
		/// BitConverter, which reads in the host's byte order. If the buffer is too short for any
		/// read, the exception propagates and no object is returned.
		/// </summary>
		public static FLD_AddItem ReadFLD_AddItem(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_AddItem item = new FLD_AddItem();
			item.Id = itemId;
			item.ItemID1 = BitConverter.ToUInt16(file, itemOffset);
			// unchecked stops the byte-to-sbyte cast from throwing in a checked build. Stored
			// bytes 0x80–0xFF come out negative: for example, 0xFF reads as -1 and 0x80 as -128.
			item.ItemNumber1 = unchecked((sbyte)(file[itemOffset + 0x02]));
			item.ItemID2 = BitConverter.ToUInt16(file, itemOffset + 0x03);
			item.ItemNumber2 = unchecked((sbyte)(file[itemOffset + 0x05]));
			item.ItemID3 = BitConverter.ToUInt16(file, itemOffset + 0x06);
			item.ItemNumber3 = unchecked((sbyte)(file[itemOffset + 0x08]));
			return item;
		}

		public static FLD_AntiBladeArea ReadFLD_AntiBladeArea(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_AntiBladeArea item = new FLD_AntiBladeArea();
			item.Id = itemId;
			// The first four bytes are a signed 32-bit position measured from tableOffset, not
			// from the record. The name is taken by Stuff.GetUTF8Z at tableOffset plus that value.
			// For example, tableOffset 0x1000 and a stored 0x20 read the name at 0x1020. A
			// negative stored value points before tableOffset.
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
			item.BTL_MapRevId = BitConverter.ToUInt16(file, itemOffset + 0x04);
			return item;
		}

		/// <summary>
		/// Layout is name position, 16-bit quest flag, one-byte quest min and max, then 16-bit
		/// scenario min, scenario max and Condition, for 0x0E bytes in all. The quest range fits in
		/// a byte, but the scenario range needs 16 bits.
		/// </summary>
		public static FLD_BattleChallange ReadFLD_BattleChallange(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_BattleChallange item = new FLD_BattleChallange();
			item.Id = itemId;
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
			item.QuestFlag = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.QuestFlagMin = file[itemOffset + 0x06];
			item.QuestFlagMax = file[itemOffset + 0x07];
			item.ScenarioFlagMin = BitConverter.ToUInt16(file, itemOffset + 0x08);
			item.ScenarioFlagMax = BitConverter.ToUInt16(file, itemOffset + 0x0A);
			item.Condition = BitConverter.ToUInt16(file, itemOffset + 0x0C);
			return item;
		}

		/// <summary>
		/// Because the single BladeSizeCheck byte sits at 0x04, every later 16-bit field starts at
		/// an odd offset. The exceptions are NpcTurn and LookAt, which are one-byte fields at 0x0F
		/// and 0x10. The record spans 0x1F bytes.
		/// </summary>
		public static FLD_BladePop ReadFLD_BladePop(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_BladePop item = new FLD_BladePop();
			item.Id = itemId;
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
			item.BladeSizeCheck = file[itemOffset + 0x04];
			item.ScenarioFlagMin = BitConverter.ToUInt16(file, itemOffset + 0x05);
			item.ScenarioFlagMax = BitConverter.ToUInt16(file, itemOffset + 0x07);
			item.TimeRange = BitConverter.ToUInt16(file, itemOffset + 0x09);
			item.Condition = BitConverter.ToUInt16(file, itemOffset + 0x0B);
			item.Mot = BitConverter.ToUInt16(file, itemOffset + 0x0D);
			item.NpcTurn = file[itemOffset + 0x0F];
			item.LookAt = file[itemOffset + 0x10];
			item.LookAtRange = BitConverter.ToUInt16(file, itemOffset + 0x11);
			item.BattleReaction = BitConverter.ToUInt16(file, itemOffset + 0x13);
			item.BattleMot = BitConverter.ToUInt16(file, itemOffset + 0x15);
			item.Visible_XZ = BitConverter.ToUInt16(file, itemOffset + 0x17);
			item.Visible_Y = BitConverter.ToUInt16(file, itemOffset + 0x19);
			item.Invisible_XZ = BitConverter.ToUInt16(file, itemOffset + 0x1B);
			item.Invisible_Y = BitConverter.ToUInt16(file, itemOffset + 0x1D);
			return item;
		}

		/// <summary>
		/// The record is four consecutive 16-bit values at a 2-byte stride, 8 bytes in all, with no
		/// string position.
		/// </summary>
		public static FLD_BtnChallenge ReadFLD_BtnChallenge(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_BtnChallenge item = new FLD_BtnChallenge();
			item.Id = itemId;
			item.Start = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.Speed = BitConverter.ToUInt16(file, itemOffset + 0x02);
			item.Gsuccess = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.Success = BitConverter.ToUInt16(file, itemOffset + 0x06);
			return item;
		}

		public static FLD_CampPop ReadFLD_CampPop(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_CampPop item = new FLD_CampPop();
			item.Id = itemId;
			// Same name-position scheme as the other named records, written with an explicit
			// +0x00. Two 16-bit fields follow, for an 8-byte record.
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 0x00));
			item.ConditionID = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.CampPointName = BitConverter.ToUInt16(file, itemOffset + 0x06);
			return item;
		}

		/// <summary>
		/// Here the scenario range comes before the quest flag, the reverse of
		/// ReadFLD_BattleChallange. Keep each reader's offsets separate when editing. The one-byte
		/// OP_gimmickType at 0x0E comes before its 16-bit id at 0x0F.
		/// </summary>
		public static FLD_ClimbingPOP ReadFLD_ClimbingPOP(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ClimbingPOP item = new FLD_ClimbingPOP();
			item.Id = itemId;
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
			item.ScenarioFlagMin = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.ScenarioFlagMax = BitConverter.ToUInt16(file, itemOffset + 0x06);
			item.QuestFlag = BitConverter.ToUInt16(file, itemOffset + 0x08);
			item.QuestFlagMin = file[itemOffset + 0x0A];
			item.QuestFlagMax = file[itemOffset + 0x0B];
			item.Condition = BitConverter.ToUInt16(file, itemOffset + 0x0C);
			item.OP_gimmickType = file[itemOffset + 0x0E];
			item.OP_gimmickID = BitConverter.ToUInt16(file, itemOffset + 0x0F);
			item.climiconRadius = BitConverter.ToUInt16(file, itemOffset + 0x11);
			return item;
		}

		/// <summary>
		/// Holds four item entries, each a 16-bit id plus a one-byte percentage (3 bytes), at 0x04,
		/// 0x07, 0x0A and 0x0D. Entry n starts at 0x04 + 3*(n-1). The gold range is then read as
		/// two 32-bit values at 0x10 and 0x14, followed by three single bytes, ending at 0x1A.
		/// </summary>
		public static FLD_CollectionTable ReadFLD_CollectionTable(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_CollectionTable item = new FLD_CollectionTable();
			item.Id = itemId;
			item.FSID = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.randitmPopMin = file[itemOffset + 0x02];
			item.randitmPopMax = file[itemOffset + 0x03];
			item.itm1ID = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.itm1Per = file[itemOffset + 0x06];
			item.itm2ID = BitConverter.ToUInt16(file, itemOffset + 0x07);
			item.itm2Per = file[itemOffset + 0x09];
			item.itm3ID = BitConverter.ToUInt16(file, itemOffset + 0x0A);
			item.itm3Per = file[itemOffset + 0x0C];
			item.itm4ID = BitConverter.ToUInt16(file, itemOffset + 0x0D);
			item.itm4Per = file[itemOffset + 0x0F];
			item.goldMin = BitConverter.ToUInt32(file, itemOffset + 0x10);
			item.goldMax = BitConverter.ToUInt32(file, itemOffset + 0x14);
			item.goldPopMin = file[itemOffset + 0x18];
			item.goldPopMax = file[itemOffset + 0x19];
			item.rsc_paramID = file[itemOffset + 0x1A];
			return item;
		}

		/// <summary>
		/// Like the other short condition readers below, this reads a 16-bit key at 0x00 and one
		/// value byte at 0x02, a 3-byte record.
		/// </summary>
		public static FLD_ConditionAchievement ReadFLD_ConditionAchievement(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionAchievement item = new FLD_ConditionAchievement();
			item.Id = itemId;
			item.AchievementSetID = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.Value = file[itemOffset + 0x02];
			return item;
		}

		public static FLD_ConditionEnv ReadFLD_ConditionEnv(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionEnv item = new FLD_ConditionEnv();
			item.Id = itemId;
			// TimeRange and Weather are read as full 32-bit unsigned values, not 16-bit ones.
			// CloudHeight therefore lands at 0x08, and the record spans 9 bytes.
			item.TimeRange = BitConverter.ToUInt32(file, itemOffset + 0x00);
			item.Weather = BitConverter.ToUInt32(file, itemOffset + 0x04);
			item.CloudHeight = file[itemOffset + 0x08];
			return item;
		}

		public static FLD_ConditionFieldSkiiLevel ReadFLD_ConditionFieldSkiiLevel(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionFieldSkiiLevel item = new FLD_ConditionFieldSkiiLevel();
			item.Id = itemId;
			item.FieldSkillID = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.Level = file[itemOffset + 0x02];
			return item;
		}

		/// <summary>
		/// The type byte comes first, so FlagID, FlagMin and FlagMax are 16-bit reads at odd
		/// offsets 0x01, 0x03 and 0x05. The record is 7 bytes.
		/// </summary>
		public static FLD_ConditionFlag ReadFLD_ConditionFlag(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionFlag item = new FLD_ConditionFlag();
			item.Id = itemId;
			item.FlagType = file[itemOffset + 0x00];
			item.FlagID = BitConverter.ToUInt16(file, itemOffset + 0x01);
			item.FlagMin = BitConverter.ToUInt16(file, itemOffset + 0x03);
			item.FlagMax = BitConverter.ToUInt16(file, itemOffset + 0x05);
			return item;
		}

		/// <summary>
		/// Reads a 16-bit PCID, four one-byte idea levels at 0x02–0x05, then two 16-bit values at
		/// 0x06 and 0x08, for a 10-byte record.
		/// </summary>
		public static FLD_ConditionIdea ReadFLD_ConditionIdea(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionIdea item = new FLD_ConditionIdea();
			item.Id = itemId;
			item.PCID = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.IdeaLevelBlue = file[itemOffset + 0x02];
			item.IdeaLevelRed = file[itemOffset + 0x03];
			item.IdeaLevelWhite = file[itemOffset + 0x04];
			item.IdeaLevelBlack = file[itemOffset + 0x05];
			item.Compatibility = BitConverter.ToUInt16(file, itemOffset + 0x06);
			item.TrustPoint = BitConverter.ToUInt16(file, itemOffset + 0x08);
			return item;
		}

		/// <summary>
		/// The category byte comes before the 16-bit ItemID at 0x01, and the count byte follows at
		/// 0x03.
		/// </summary>
		public static FLD_ConditionItem ReadFLD_ConditionItem(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionItem item = new FLD_ConditionItem();
			item.Id = itemId;
			item.ItemCategory = file[itemOffset + 0x00];
			item.ItemID = BitConverter.ToUInt16(file, itemOffset + 0x01);
			item.Number = file[itemOffset + 0x03];
			return item;
		}

		public static FLD_ConditionLevel ReadFLD_ConditionLevel(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionLevel item = new FLD_ConditionLevel();
			item.Id = itemId;
			item.PCID = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.Level = file[itemOffset + 0x02];
			return item;
		}

		/// <summary>
		/// A Premise byte is followed by eight (type byte, 16-bit value) pairs of 3 bytes each.
		/// Pair n starts at 0x01 + 3*(n-1) and its value at one byte later. For example, pair 8
		/// starts at 0x16 with its value at 0x17. The whole record is 0x19 bytes.
		/// </summary>
		public static FLD_ConditionList ReadFLD_ConditionList(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionList item = new FLD_ConditionList();
			item.Id = itemId;
			item.Premise = file[itemOffset + 0x00];
			item.ConditionType1 = file[itemOffset + 0x01];
			item.Condition1 = BitConverter.ToUInt16(file, itemOffset + 0x02);
			item.ConditionType2 = file[itemOffset + 0x04];
			item.Condition2 = BitConverter.ToUInt16(file, itemOffset + 0x05);
			item.ConditionType3 = file[itemOffset + 0x07];
			item.Condition3 = BitConverter.ToUInt16(file, itemOffset + 0x08);
			item.ConditionType4 = file[itemOffset + 0x0A];
			item.Condition4 = BitConverter.ToUInt16(file, itemOffset + 0x0B);
			item.ConditionType5 = file[itemOffset + 0x0D];
			item.Condition5 = BitConverter.ToUInt16(file, itemOffset + 0x0E);
			item.ConditionType6 = file[itemOffset + 0x10];
			item.Condition6 = BitConverter.ToUInt16(file, itemOffset + 0x11);
			item.ConditionType7 = file[itemOffset + 0x13];
			item.Condition7 = BitConverter.ToUInt16(file, itemOffset + 0x14);
			item.ConditionType8 = file[itemOffset + 0x16];
			item.Condition8 = BitConverter.ToUInt16(file, itemOffset + 0x17);
			return item;
		}

		public static FLD_ConditionMapGimmick ReadFLD_ConditionMapGimmick(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionMapGimmick item = new FLD_ConditionMapGimmick();
			item.Id = itemId;
			item.MapGimmickID = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.EndCheck = file[itemOffset + 0x02];
			return item;
		}

		public static FLD_ConditionNamed ReadFLD_ConditionNamed(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionNamed item = new FLD_ConditionNamed();
			item.Id = itemId;
			item.Named = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.Difficult = file[itemOffset + 0x02];
			return item;
		}

		/// <summary>
		/// A Category byte comes first, then three 16-bit PCIDs at 0x01, 0x03 and 0x05.
		/// </summary>
		public static FLD_ConditionPT ReadFLD_ConditionPT(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionPT item = new FLD_ConditionPT();
			item.Id = itemId;
			item.Category = file[itemOffset + 0x00];
			item.PCID1 = BitConverter.ToUInt16(file, itemOffset + 0x01);
			item.PCID2 = BitConverter.ToUInt16(file, itemOffset + 0x03);
			item.PCID3 = BitConverter.ToUInt16(file, itemOffset + 0x05);
			return item;
		}

		/// <summary>
		/// Reads four 4-byte groups, each a 16-bit flag followed by a min byte and a max byte. The
		/// first two groups fill the QuestFlag fields and the last two the NotQuestFlag fields.
		/// Group n starts at 4*(n-1).
		/// </summary>
		public static FLD_ConditionQuest ReadFLD_ConditionQuest(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionQuest item = new FLD_ConditionQuest();
			item.Id = itemId;
			item.QuestFlag1 = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.QuestFlagMin1 = file[itemOffset + 0x02];
			item.QuestFlagMax1 = file[itemOffset + 0x03];
			item.QuestFlag2 = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.QuestFlagMin2 = file[itemOffset + 0x06];
			item.QuestFlagMax2 = file[itemOffset + 0x07];
			item.NotQuestFlag1 = BitConverter.ToUInt16(file, itemOffset + 0x08);
			item.NotQuestFlagMin1 = file[itemOffset + 0x0A];
			item.NotQuestFlagMax1 = file[itemOffset + 0x0B];
			item.NotQuestFlag2 = BitConverter.ToUInt16(file, itemOffset + 0x0C);
			item.NotQuestFlagMin2 = file[itemOffset + 0x0E];
			item.NotQuestFlagMax2 = file[itemOffset + 0x0F];
			return item;
		}

		/// <summary>
		/// Reads four 16-bit values at a 2-byte stride: a scenario range, then a Not scenario
		/// range.
		/// </summary>
		public static FLD_ConditionScenario ReadFLD_ConditionScenario(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ConditionScenario item = new FLD_ConditionScenario();
			item.Id = itemId;
			item.ScenarioMin = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.ScenarioMax = BitConverter.ToUInt16(file, itemOffset + 0x02);
			item.NotScenarioMin = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.NotScenarioMax = BitConverter.ToUInt16(file, itemOffset + 0x06);
			return item;
		}

		public static FLD_DMGFloor ReadFLD_DMGFloor(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_DMGFloor item = new FLD_DMGFloor();
			item.Id = itemId;
			item.Condition = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.MAPID = BitConverter.ToUInt16(file, itemOffset + 0x02);
			item.attributeID = BitConverter.ToUInt16(file, itemOffset + 0x04);
			// DMG_interval is a 4-byte float read by BitConverter.ToSingle at 0x06 in host byte
			// order. The two damage bytes follow at 0x0A and 0x0B.
			item.DMG_interval = BitConverter.ToSingle(file, itemOffset + 0x06);
			item.Pc_dmg = file[itemOffset + 0x0A];
			item.EN_dmg = file[itemOffset + 0x0B];
			return item;
		}

		/// <summary>
		/// This reader has two string positions, at 0x00 and 0x11. Both are measured from
		/// tableOffset, not from the record. The record spans 0x1D bytes.
		/// </summary>
		public static FLD_DMGGimmick ReadFLD_DMGGimmick(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_DMGGimmick item = new FLD_DMGGimmick();
			item.Id = itemId;
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
			item.Condition = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.DEPOP_gimmickType = file[itemOffset + 0x06];
			item.DEPOP_gimmickID = BitConverter.ToUInt16(file, itemOffset + 0x07);
			item.DEPOP_Condition = BitConverter.ToUInt16(file, itemOffset + 0x09);
			// A float at the odd offset 0x0B. BitConverter reads it byte by byte from any offset,
			// so alignment does not matter.
			item.DMG_interval = BitConverter.ToSingle(file, itemOffset + 0x0B);
			item.Pc_dmg = file[itemOffset + 0x0F];
			item.EN_dmg = file[itemOffset + 0x10];
			item.effect_name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 0x11));
			item.SE_name = file[itemOffset + 0x15];
			item.volumeMAX = file[itemOffset + 0x16];
			item.volumeMIN = file[itemOffset + 0x17];
			item.effect_disp_r = BitConverter.ToUInt16(file, itemOffset + 0x18);
			item.effect_release_r = file[itemOffset + 0x1A];
			// Read as signed 16-bit, so a stored 0xFFFF comes out as -1, not 65535.
			item.dmggim_nextwait = BitConverter.ToInt16(file, itemOffset + 0x1B);
			return item;
		}

		/// <summary>
		/// String positions sit at 0x00, 0x1C, 0x24 and 0x30, each measured from tableOffset. The
		/// record spans 0x35 bytes. The raw flag byte at 0x18 is kept and also decoded into
		/// booleans after all the reads.
		/// </summary>
		public static FLD_DoorGimmick ReadFLD_DoorGimmick(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_DoorGimmick item = new FLD_DoorGimmick();
			item.Id = itemId;
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
			item.Condition = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.gimmickType = file[itemOffset + 0x06];
			item.gimmickID = BitConverter.ToUInt16(file, itemOffset + 0x07);
			item.OP_gimmickType = file[itemOffset + 0x09];
			item.OP_gimmickID = BitConverter.ToUInt16(file, itemOffset + 0x0A);
			item.response_type = file[itemOffset + 0x0C];
			item.response_CHR = file[itemOffset + 0x0D];
			item.tgtMSG_ID = BitConverter.ToUInt16(file, itemOffset + 0x0E);
			item.nameRadius = BitConverter.ToUInt16(file, itemOffset + 0x10);
			item.offsetID = BitConverter.ToUInt16(file, itemOffset + 0x12);
			item.LODmodel = BitConverter.ToUInt16(file, itemOffset + 0x14);
			item.missMSG_ID = BitConverter.ToUInt16(file, itemOffset + 0x16);
			item.flag = file[itemOffset + 0x18];
			item.open_SE = BitConverter.ToUInt16(file, itemOffset + 0x19);
			item.open_SE_size = file[itemOffset + 0x1B];
			item.open_camGim_ID = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 0x1C));
			item.open_camGim_ATR = file[itemOffset + 0x20];
			item.close_SE = BitConverter.ToUInt16(file, itemOffset + 0x21);
			item.close_SE_size = file[itemOffset + 0x23];
			item.close_camGim_ID = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 0x24));
			item.close_camGim_ATR = file[itemOffset + 0x28];
			// door_nextwait is a 4-byte float starting at the odd offset 0x29, right after the
			// one-byte close_camGim_ATR.
			item.door_nextwait = BitConverter.ToSingle(file, itemOffset + 0x29);
			item.SPOP_gimmickType = file[itemOffset + 0x2D];
			item.SPOP_gimmickID = BitConverter.ToUInt16(file, itemOffset + 0x2E);
			item.sp_close_camGim_ID = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 0x30));
			item.sp_close_camGim_ATR = file[itemOffset + 0x34];
			// These booleans come from bits 0–4 of flag, so flag must already be assigned above.
			// For example, flag 0x05 (bits 0 and 2) sets open_LODanime and close_LODanime true and
			// the other three false. Bits 5–7 have no field of their own here.
			item.open_LODanime = (item.flag & (1 << 0)) != 0;
			item.open_SE_type = (item.flag & (1 << 1)) != 0;
			item.close_LODanime = (item.flag & (1 << 2)) != 0;
			item.close_SE_type = (item.flag & (1 << 3)) != 0;
			item.gmkCamPos = (item.flag & (1 << 4)) != 0;
			return item;
		}

		public static FLD_EffectPop ReadFLD_EffectPop(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_EffectPop item = new FLD_EffectPop();
			item.Id = itemId;
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
			item.ScenarioFlagMin = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.ScenarioFlagMax = BitConverter.ToUInt16(file, itemOffset + 0x06);
			item.QuestFlag = BitConverter.ToUInt16(file, itemOffset + 0x08);
			item.QuestFlagMin = file[itemOffset + 0x0A];
			item.QuestFlagMax = file[itemOffset + 0x0B];
			item.Condition = BitConverter.ToUInt16(file, itemOffset + 0x0C);
			return item;
		}

		/// <summary>
		/// After the name position come eighteen 16-bit fields from 0x04 to 0x24, then single bytes
		/// and a float from 0x26. The record ends with two 16-bit jump ids at 0x32 and 0x34, for
		/// 0x36 bytes.
		/// </summary>
		public static FLD_ElevatorGimmick ReadFLD_ElevatorGimmick(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ElevatorGimmick item = new FLD_ElevatorGimmick();
			item.Id = itemId;
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 0x00));
			item.OP_Condition = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.tgt_callswitchMSG_ID = BitConverter.ToUInt16(file, itemOffset + 0x06);
			item.callnameRadius = BitConverter.ToUInt16(file, itemOffset + 0x08);
			item.call_offsetID = BitConverter.ToUInt16(file, itemOffset + 0x0A);
			item.tgt_liftswitchMSG_ID = BitConverter.ToUInt16(file, itemOffset + 0x0C);
			item.liftnameRadius = BitConverter.ToUInt16(file, itemOffset + 0x0E);
			item.lift_offsetID = BitConverter.ToUInt16(file, itemOffset + 0x10);
			item.LIFTLOD = BitConverter.ToUInt16(file, itemOffset + 0x12);
			item.shtALOD = BitConverter.ToUInt16(file, itemOffset + 0x14);
			item.shtBLOD = BitConverter.ToUInt16(file, itemOffset + 0x16);
			item.switchALOD = BitConverter.ToUInt16(file, itemOffset + 0x18);
			item.switchBLOD = BitConverter.ToUInt16(file, itemOffset + 0x1A);
			item.switchSE = BitConverter.ToUInt16(file, itemOffset + 0x1C);
			item.shutterSE = BitConverter.ToUInt16(file, itemOffset + 0x1E);
			item.LiftStartSE = BitConverter.ToUInt16(file, itemOffset + 0x20);
			item.LiftLoopSE = BitConverter.ToUInt16(file, itemOffset + 0x22);
			item.LiftStopSE = BitConverter.ToUInt16(file, itemOffset + 0x24);
			item.LiftMinVolDist = file[itemOffset + 0x26];
			item.LiftMaxVolDist = file[itemOffset + 0x27];
			item.flag = file[itemOffset + 0x28];
			// call_liftspeed is a 4-byte float at the odd offset 0x29, following the one-byte flag
			// at 0x28.
			item.call_liftspeed = BitConverter.ToSingle(file, itemOffset + 0x29);
			item.mapjump_startPOS = file[itemOffset + 0x2D];
			item.missMSG_ID = BitConverter.ToUInt16(file, itemOffset + 0x2E);
			// Signed 16-bit, like dmggim_nextwait, so values at or above 0x8000 read as negative.
			item.elevator_nextwait = BitConverter.ToInt16(file, itemOffset + 0x30);
			item.liftAMapJumpId = BitConverter.ToUInt16(file, itemOffset + 0x32);
			item.liftBMapJumpId = BitConverter.ToUInt16(file, itemOffset + 0x34);
			// Only bits 0 and 1 of flag are decoded. For example, flag 0x02 gives shutterfade
			// false and lift_reverse true, and flag 0x03 sets both.
			item.shutterfade = (item.flag & (1 << 0)) != 0;
			item.lift_reverse = (item.flag & (1 << 1)) != 0;
			return item;
		}

		/// <summary>
		/// Every field is a single byte except Dir_Line and Dir_Curve, which are 16-bit reads at
		/// 0x0E and 0x10. The record spans 0x16 bytes.
		/// </summary>
		public static FLD_ENActMove ReadFLD_ENActMove(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_ENActMove item = new FLD_ENActMove();
			item.Id = itemId;
			item.actIDL_Per = file[itemOffset + 0x00];
			item.actMove_Per = file[itemOffset + 0x01];
			item.IDL_Per = file[itemOffset + 0x02];
			item.IDL_Time = file[itemOffset + 0x03];
			item.UIDL1_Per = file[itemOffset + 0x04];
			item.UIDL2_Per = file[itemOffset + 0x05];
			item.ExIDL1_Per = file[itemOffset + 0x06];
			item.ExIDL1_Time = file[itemOffset + 0x07];
			item.ExIDL2_Per = file[itemOffset + 0x08];
			item.ExIDL2_Time = file[itemOffset + 0x09];
			item.actIDL_Atr = file[itemOffset + 0x0A];
			item.walk_Per = file[itemOffset + 0x0B];
			item.run_Per = file[itemOffset + 0x0C];
			item.Dir_Per = file[itemOffset + 0x0D];
			item.Dir_Line = BitConverter.ToUInt16(file, itemOffset + 0x0E);
			item.Dir_Curve = BitConverter.ToUInt16(file, itemOffset + 0x10);
			item.Dis_Min = file[itemOffset + 0x12];
			item.Dis_Max = file[itemOffset + 0x13];
			item.fldEne_Param = file[itemOffset + 0x14];
			item.actMove_Atr = file[itemOffset + 0x15];
			return item;
		}

		/// <summary>
		/// Twelve 16-bit enemy ids at a 2-byte stride: id n is at 2*(n-1), so EnemyID12 sits at
		/// 0x16 and the record is 24 bytes.
		/// </summary>
		public static FLD_EnemyGroup ReadFLD_EnemyGroup(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_EnemyGroup item = new FLD_EnemyGroup();
			item.Id = itemId;
			item.EnemyID1 = BitConverter.ToUInt16(file, itemOffset + 0x00);
			item.EnemyID2 = BitConverter.ToUInt16(file, itemOffset + 0x02);
			item.EnemyID3 = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.EnemyID4 = BitConverter.ToUInt16(file, itemOffset + 0x06);
			item.EnemyID5 = BitConverter.ToUInt16(file, itemOffset + 0x08);
			item.EnemyID6 = BitConverter.ToUInt16(file, itemOffset + 0x0A);
			item.EnemyID7 = BitConverter.ToUInt16(file, itemOffset + 0x0C);
			item.EnemyID8 = BitConverter.ToUInt16(file, itemOffset + 0x0E);
			item.EnemyID9 = BitConverter.ToUInt16(file, itemOffset + 0x10);
			item.EnemyID10 = BitConverter.ToUInt16(file, itemOffset + 0x12);
			item.EnemyID11 = BitConverter.ToUInt16(file, itemOffset + 0x14);
			item.EnemyID12 = BitConverter.ToUInt16(file, itemOffset + 0x16);
			return item;
		}

		public static FLD_EnemyWave ReadFLD_EnemyWave(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_EnemyWave item = new FLD_EnemyWave();
			item.Id = itemId;
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
			item.QuestFlag = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.QuestFlagMin = file[itemOffset + 0x06];
			item.QuestFlagMax = file[itemOffset + 0x07];
			item.ScenarioFlagMin = BitConverter.ToUInt16(file, itemOffset + 0x08);
			item.ScenarioFlagMax = BitConverter.ToUInt16(file, itemOffset + 0x0A);
			item.Condition = BitConverter.ToUInt16(file, itemOffset + 0x0C);
			// POP_TIME is a 32-bit value at 0x0E. The one-byte fields that follow therefore start
			// at 0x12, and the record ends with two 16-bit values at 0x15 and 0x17.
			item.POP_TIME = BitConverter.ToUInt32(file, itemOffset + 0x0E);
			item.popWeather = file[itemOffset + 0x12];
			item.instanceMax = file[itemOffset + 0x13];
			item.onlyOnce = file[itemOffset + 0x14];
			item.gimmick = BitConverter.ToUInt16(file, itemOffset + 0x15);
			item.waitTime = BitConverter.ToUInt16(file, itemOffset + 0x17);
			return item;
		}

		/// <summary>
		/// The first 0x19 bytes have the same layout as ReadFLD_EnemyWave, field for field. A
		/// layout change there must be mirrored here. Five more 16-bit fields follow at 0x19
		/// through 0x21, for 0x23 bytes in all.
		/// </summary>
		public static FLD_EnemyWaveIra ReadFLD_EnemyWaveIra(byte[] file, int itemId, int itemOffset, int tableOffset)
		{
			FLD_EnemyWaveIra item = new FLD_EnemyWaveIra();
			item.Id = itemId;
			item.name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
			item.QuestFlag = BitConverter.ToUInt16(file, itemOffset + 0x04);
			item.QuestFlagMin = file[itemOffset + 0x06];
			item.QuestFlagMax = file[itemOffset + 0x07];
			item.ScenarioFlagMin = BitConverter.ToUInt16(file, itemOffset + 0x08);
			item.ScenarioFlagMax = BitConverter.ToUInt16(file, itemOffset + 0x0A);
			item.Condition = BitConverter.ToUInt16(file, itemOffset + 0x0C);
			item.POP_TIME = BitConverter.ToUInt32(file, itemOffset + 0x0E);
			item.popWeather = file[itemOffset + 0x12];
			item.instanceMax = file[itemOffset + 0x13];
			item.onlyOnce = file[itemOffset + 0x14];
			item.gimmick = BitConverter.ToUInt16(file, itemOffset + 0x15);
			item.waitTime = BitConverter.ToUInt16(file, itemOffset + 0x17);
			item.nameRadius = BitConverter.ToUInt16(file, itemOffset + 0x19);
			item.offsetID = BitConverter.ToUInt16(file, itemOffset + 0x1B);
			item.tgtMSG_ID = BitConverter.ToUInt16(file, itemOffset + 0x1D);
			item.actionwindowID = BitConverter.ToUInt16(file, itemOffset + 0x1F);
			item.sealedStonePopID = BitConverter.ToUInt16(file, itemOffset + 0x21);
			return item;
		}
	}
}
