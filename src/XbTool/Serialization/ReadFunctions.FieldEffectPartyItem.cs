/*
 * Decodes fixed-layout binary records into typed objects, one static reader per record type. Each
 * reader receives the whole byte array, the record's Id, the record's start (itemOffset) and a
 * base offset (tableOffset). It reads numeric fields straight from the record at fixed byte
 * offsets. For text fields, it reads a 4-byte Int32 at the record position, adds tableOffset to it
 * and passes the result to Stuff.GetUTF8Z. The methods share no fields and do not depend on each
 * other, so callers may invoke them in any order and on any record.
 */
using XbTool.Types;
using System;

namespace XbTool.Serialization
{
    public static partial class ReadFunctions
    {

        /// <summary>
        /// Reads one 29-byte record: bytes itemOffset through itemOffset + 28. Fields are packed
        /// with no alignment padding, so 2-byte values sit at odd offsets such as 5, 7 and 9.
        /// BitConverter reads multi-byte values in the host's byte order. If the array is too short
        /// for the last read, BitConverter or the indexer throws.
        /// </summary>
        public static FLD_SePop ReadFLD_SePop(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // The byte at offset 4 is decoded three times: once raw into flag, and twice as single
            // bits into se_type (bit 0) and play_once (bit 1). For example, a flag byte of 3 sets
            // both booleans; a byte of 2 gives se_type false and play_once true. Higher bits only
            // show up in flag. The string offset at offset 0 is relative to tableOffset, not to
            // the record: a stored value of 100 reads the name at tableOffset + 100.
            return new FLD_SePop
            {
                Id = itemId,
                name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset)),
                flag = file[itemOffset + 4],
                seName = BitConverter.ToUInt16(file, itemOffset + 5),
                ScenarioFlagMin = BitConverter.ToUInt16(file, itemOffset + 7),
                ScenarioFlagMax = BitConverter.ToUInt16(file, itemOffset + 9),
                QuestFlag = BitConverter.ToUInt16(file, itemOffset + 11),
                QuestFlagMin = file[itemOffset + 13],
                QuestFlagMax = file[itemOffset + 14],
                Condition = BitConverter.ToUInt16(file, itemOffset + 15),
                SEpopTime = BitConverter.ToUInt16(file, itemOffset + 17),
                wtrSEType = file[itemOffset + 19],
                gimmickType = file[itemOffset + 20],
                gimmickID = BitConverter.ToUInt16(file, itemOffset + 21),
                OP_gimmickType = file[itemOffset + 23],
                OP_gimmickID = BitConverter.ToUInt16(file, itemOffset + 24),
                volumeMAX = file[itemOffset + 26],
                volumeMIN = file[itemOffset + 27],
                InRoom_volume = file[itemOffset + 28],
                se_type = (file[itemOffset + 4] & 1) != 0, // flag & 1
                play_once = (file[itemOffset + 4] & 2) != 0 // flag & 2
            };
        }

        /// <summary>
        /// The record is two bytes: a single UInt16 msg at the record start.
        /// </summary>
        public static FLD_TimeInfo ReadFLD_TimeInfo(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // No string lookup is done here, so the result depends only on the two bytes at
            // itemOffset.
            return new FLD_TimeInfo
            {
                Id = itemId,
                msg = BitConverter.ToUInt16(file, itemOffset)
            };
        }

        /// <summary>
        /// Reads an 11-byte record. Offset 0 holds the name offset relative to tableOffset. It is
        /// followed by two UInt16 values at offsets 4 and 6, then single bytes at offsets 8, 9 and
        /// 10.
        /// </summary>
        public static FLD_Tutorial ReadFLD_Tutorial(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // The two QuestFlag bounds are one byte each, so they range from 0 to 255. The
            // QuestFlag and ScenarioFlagMin values are UInt16, ranging from 0 to 65535.
            return new FLD_Tutorial
            {
                Id = itemId,
                name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset)),
                ScenarioFlagMin = BitConverter.ToUInt16(file, itemOffset + 4),
                QuestFlag = BitConverter.ToUInt16(file, itemOffset + 6),
                QuestFlagMin = file[itemOffset + 8],
                QuestFlagMax = file[itemOffset + 9],
                SysMultiFlag = file[itemOffset + 10],
            };
        }

        /// <summary>
        /// Reads a 44-byte record: a UInt16 Frequency followed by six 7-byte groups. Each group is
        /// a UInt16 Chara, a byte Motion and a 4-byte float Delay. Group n starts at 2 + 7n. For
        /// group 3, that gives Chara3 at 23, Motion3 at 25 and Delay3 at 26.
        /// </summary>
        public static FLD_UniquePreset ReadFLD_UniquePreset(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // Delays are read as 32-bit floats from unaligned offsets (5, 12, 19, 26, 33, 40).
            // This works because BitConverter.ToSingle accepts any start index with four bytes
            // remaining. Changing one group's size requires shifting every later group by the same
            // amount.
            return new FLD_UniquePreset
            {
                Id = itemId,
                Frequency = BitConverter.ToUInt16(file, itemOffset),
                Chara0 = BitConverter.ToUInt16(file, itemOffset + 2),
                Motion0 = file[itemOffset + 4],
                Delay0 = BitConverter.ToSingle(file, itemOffset + 5),
                Chara1 = BitConverter.ToUInt16(file, itemOffset + 9),
                Motion1 = file[itemOffset + 11],
                Delay1 = BitConverter.ToSingle(file, itemOffset + 12),
                Chara2 = BitConverter.ToUInt16(file, itemOffset + 16),
                Motion2 = file[itemOffset + 18],
                Delay2 = BitConverter.ToSingle(file, itemOffset + 19),
                Chara3 = BitConverter.ToUInt16(file, itemOffset + 23),
                Motion3 = file[itemOffset + 25],
                Delay3 = BitConverter.ToSingle(file, itemOffset + 26),
                Chara4 = BitConverter.ToUInt16(file, itemOffset + 30),
                Motion4 = file[itemOffset + 32],
                Delay4 = BitConverter.ToSingle(file, itemOffset + 33),
                Chara5 = BitConverter.ToUInt16(file, itemOffset + 37),
                Motion5 = file[itemOffset + 39],
                Delay5 = BitConverter.ToSingle(file, itemOffset + 40)
            };
        }

        /// <summary>
        /// Reads an 18-byte record. Two UInt16 values come first, then two floats at 4 and 8, then
        /// three UInt16 values at 12, 14 and 16.
        /// </summary>
        public static FLD_UniqueTable ReadFLD_UniqueTable(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // DelayMin and DelayMax are taken as stored. Nothing here checks that DelayMin does
            // not exceed DelayMax.
            return new FLD_UniqueTable
            {
                Id = itemId,
                RefID = BitConverter.ToUInt16(file, itemOffset),
                Probability = BitConverter.ToUInt16(file, itemOffset + 2),
                DelayMin = BitConverter.ToSingle(file, itemOffset + 4),
                DelayMax = BitConverter.ToSingle(file, itemOffset + 8),
                FrequencyA = BitConverter.ToUInt16(file, itemOffset + 12),
                FrequencyB = BitConverter.ToUInt16(file, itemOffset + 14),
                FrequencyC = BitConverter.ToUInt16(file, itemOffset + 16)
            };
        }

        /// <summary>
        /// Reads six string references at a 4-byte stride, for a 24-byte record. Driver k's offset
        /// sits at itemOffset + 4 × (k − 1), e.g. Driver6 at 20.
        /// </summary>
        public static FLD_VoiceTable ReadFLD_VoiceTable(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // Each 4-byte value is a signed Int32 offset added to tableOffset before the string is
            // read. All six strings come from the same string area that tableOffset points to.
            return new FLD_VoiceTable
            {
                Id = itemId,
                Driver1 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset)),
                Driver2 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4)),
                Driver3 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8)),
                Driver4 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12)),
                Driver5 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 16)),
                Driver6 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 20))
            };
        }

        /// <summary>
        /// Same layout as the six-entry reader, extended to eleven entries (44 bytes). Blade k's
        /// offset is at itemOffset + 4 × (k − 1), so Blade11 is at 40.
        /// </summary>
        public static FLD_VoiceTableBlade ReadFLD_VoiceTableBlade(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // The entries are read independently, so two slots storing the same offset yield the
            // same text.
            return new FLD_VoiceTableBlade
            {
                Id = itemId,
                Blade1= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset)),
                Blade2= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4)),
                Blade3= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8)),
                Blade4= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12)),
                Blade5= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 16)),
                Blade6= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 20)),
                Blade7= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 24)),
                Blade8= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 28)),
                Blade9= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 32)),
                Blade10= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 36)),
                Blade11= Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 40)),
            };
        }

        /// <summary>
        /// Thirty-two string references at a 4-byte stride, for a 128-byte record. CommonBladeN's
        /// offset is at itemOffset + 4 × (N − 1); for example, CommonBlade17 reads from offset 64
        /// and CommonBlade32 from 124.
        /// </summary>
        public static FLD_VoiceTableCommon ReadFLD_VoiceTableCommon(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // Every string is located as tableOffset plus the Int32 at its slot. Adding or
            // removing a slot moves the offset of every later slot by 4.
            return new FLD_VoiceTableCommon
            {
                Id = itemId,
                CommonBlade1 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset)),
                CommonBlade2 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4)),
                CommonBlade3 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8)),
                CommonBlade4 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12)),
                CommonBlade5 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 16)),
                CommonBlade6 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 20)),
                CommonBlade7 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 24)),
                CommonBlade8 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 28)),
                CommonBlade9 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 32)),
                CommonBlade10 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 36)),
                CommonBlade11 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 40)),
                CommonBlade12 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 44)),
                CommonBlade13 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 48)),
                CommonBlade14 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 52)),
                CommonBlade15 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 56)),
                CommonBlade16 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 60)),
                CommonBlade17 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 64)),
                CommonBlade18 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 68)),
                CommonBlade19 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 72)),
                CommonBlade20 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 76)),
                CommonBlade21 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 80)),
                CommonBlade22 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 84)),
                CommonBlade23 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 88)),
                CommonBlade24 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 92)),
                CommonBlade25 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 96)),
                CommonBlade26 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 100)),
                CommonBlade27 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 104)),
                CommonBlade28 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 108)),
                CommonBlade29 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 112)),
                CommonBlade30 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 116)),
                CommonBlade31 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 120)),
                CommonBlade32 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 124))
            };
        }

        /// <summary>
        /// Forty-three string references at a 4-byte stride, for a 172-byte record. RareBladeN's
        /// offset is at itemOffset + 4 × (N − 1); RareBlade43 reads from 168, the last four bytes
        /// of the record.
        /// </summary>
        public static FLD_VoiceTableRare ReadFLD_VoiceTableRare(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // Each slot makes one Stuff.GetUTF8Z call, so decoding a record makes 43 string reads
            // from the area starting at tableOffset.
            return new FLD_VoiceTableRare
            {
                Id = itemId,
                RareBlade1 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset)),
                RareBlade2 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4)),
                RareBlade3 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8)),
                RareBlade4 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12)),
                RareBlade5 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 16)),
                RareBlade6 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 20)),
                RareBlade7 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 24)),
                RareBlade8 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 28)),
                RareBlade9 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 32)),
                RareBlade10 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 36)),
                RareBlade11 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 40)),
                RareBlade12 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 44)),
                RareBlade13 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 48)),
                RareBlade14 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 52)),
                RareBlade15 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 56)),
                RareBlade16 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 60)),
                RareBlade17 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 64)),
                RareBlade18 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 68)),
                RareBlade19 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 72)),
                RareBlade20 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 76)),
                RareBlade21 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 80)),
                RareBlade22 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 84)),
                RareBlade23 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 88)),
                RareBlade24 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 92)),
                RareBlade25 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 96)),
                RareBlade26 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 100)),
                RareBlade27 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 104)),
                RareBlade28 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 108)),
                RareBlade29 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 112)),
                RareBlade30 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 116)),
                RareBlade31 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 120)),
                RareBlade32 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 124)),
                RareBlade33 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 128)),
                RareBlade34 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 132)),
                RareBlade35 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 136)),
                RareBlade36 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 140)),
                RareBlade37 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 144)),
                RareBlade38 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 148)),
                RareBlade39 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 152)),
                RareBlade40 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 156)),
                RareBlade41 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 160)),
                RareBlade42 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 164)),
                RareBlade43 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 168))
            };
        }

        /// <summary>
        /// Reads a 29-byte record: a name offset at 0, then mixed UInt16, byte and float fields
        /// packed without padding, ending with menuMapImage at 27 and 28.
        /// </summary>
        public static FLD_WarpGimmick ReadFLD_WarpGimmick(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // warp_nextwait is the only signed 16-bit field here. On a little-endian host, the
            // bytes 0xFF 0xFF give −1 rather than 65535. The two fade times are 4-byte floats at
            // the odd offsets 17 and 21.
            return new FLD_WarpGimmick
            {
                Id = itemId,
                name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset)),
                Condition = BitConverter.ToUInt16(file, itemOffset + 4),
                gimmickType = file[itemOffset + 6],
                gimmickID = BitConverter.ToUInt16(file, itemOffset + 7),
                FSID = BitConverter.ToUInt16(file, itemOffset + 9),
                tgtMSG_ID = BitConverter.ToUInt16(file, itemOffset + 11),
                nameRadius = BitConverter.ToUInt16(file, itemOffset + 13),
                offsetID = BitConverter.ToUInt16(file, itemOffset + 15),
                fadeIN_Time = BitConverter.ToSingle(file, itemOffset + 17),
                fadeOUT_Time = BitConverter.ToSingle(file, itemOffset + 21),
                warp_nextwait = BitConverter.ToInt16(file, itemOffset + 25),
                menuMapImage = BitConverter.ToUInt16(file, itemOffset + 27)
            };
        }

       /// <summary>
       /// Reads a 14-byte record: a UInt16 msg at 0 followed by three string offsets at 2, 6 and
       /// 10.
       /// </summary>
       public static FLD_WeatherInfo ReadFLD_WeatherInfo(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // The three string offsets start two bytes into the record, so they are unaligned
            // Int32 reads. Each one is still resolved against tableOffset, like the other string
            // fields.
            return new FLD_WeatherInfo
            {
                Id = itemId,
                msg = BitConverter.ToUInt16(file, itemOffset),
                eff = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 2)),
                snd = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 6)),
                sndBegin = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 10))
            };
        }

       /// <summary>
       /// Reads a 6-byte record: a float at 0 and a UInt16 at 4.
       /// </summary>
       public static FLD_wildcardData ReadFLD_wildcardData(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // Both values are always read, regardless of which one a given record is meant to use.
            return new FLD_wildcardData
            {
                Id = itemId,
                valueF4 = BitConverter.ToSingle(file, itemOffset),
                valueU2 = BitConverter.ToUInt16(file, itemOffset + 4)
            };
        }

        /// <summary>
        /// Reads a 19-byte record of single-byte values, one per position from itemOffset through
        /// itemOffset + 18, in declaration order.
        /// </summary>
        public static Fx_Act_Surface_Table ReadFx_Act_Surface_Table(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // Each field is a raw byte from 0 to 255 with no conversion. The entry at offset k is
            // the (k + 1)-th property listed.
            return new Fx_Act_Surface_Table
            {
                Id = itemId,
                SolidDefault = file[itemOffset],
                SolidWater = file[itemOffset + 1],
                SolidSoil = file[itemOffset + 2],
                SolidSand = file[itemOffset + 3],
                SolidGrass = file[itemOffset + 4],
                SolidWood = file[itemOffset + 5],
                SolidIron = file[itemOffset + 6],
                SolidWiremesh = file[itemOffset + 7],
                SolidSnow = file[itemOffset + 8],
                SolidCarpet = file[itemOffset + 9],
                SolidGel = file[itemOffset + 10],
                SolidCloud = file[itemOffset + 11],
                SolidIce = file[itemOffset + 12],
                FxSolidLuminescence = file[itemOffset + 13],
                FxSolidSpore = file[itemOffset + 14],
                FxSolidCloud = file[itemOffset + 15],
                LiquidWater = file[itemOffset + 16],
                LiquidCloud = file[itemOffset + 17],
                FxLiquidLuminescence = file[itemOffset + 18]
            };
        }

        /// <summary>
        /// The record is only a 4-byte string offset, resolved against tableOffset.
        /// </summary>
        public static Fx_FileName ReadFx_FileName(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // For example, a stored offset of 0 reads the string starting exactly at tableOffset.
            return new Fx_FileName
            {
                Id = itemId,
                file_name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset))
            };
        }

        /// <summary>
        /// Reads an 8-byte record of single bytes at offsets 0 through 7, one per character-type
        /// field.
        /// </summary>
        public static Fx_Surface_Chara_Table ReadFx_Surface_Chara_Table(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // The values are copied as unsigned bytes with no sign conversion or range check.
            return new Fx_Surface_Chara_Table
            {
                Id = itemId,
                TYPE_HUMAN = file[itemOffset],
                TYPE_HUMAN_HEELS = file[itemOffset + 1],
                TYPE_HUMAN_GETA = file[itemOffset + 2],
                TYPE_NOPON = file[itemOffset + 3],
                TYPE_HUGE = file[itemOffset + 4],
                TYPE_FOUR_FOOTED = file[itemOffset + 5],
                TYPE_ENEMY_M = file[itemOffset + 6],
                TYPE_ENEMY_L = file[itemOffset + 7]
            };
        }

       /// <summary>
       /// Reads a 21-byte record: three 6-byte groups of UInt16 values (one driver and two blades
       /// each), then three guest bytes.
       /// </summary>
       public static IRA_Party ReadIRA_Party(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // Group g starts at 6 × (g − 1). For the second group, that gives driver21 at 6,
            // blade21 at 8 and blade22 at 10. The guest bytes follow the last group at 18, 19 and
            // 20.
            return new IRA_Party
            {
                Id = itemId,
                driver11 = BitConverter.ToUInt16(file, itemOffset),
                blade11 = BitConverter.ToUInt16(file, itemOffset + 2),
                blade12 = BitConverter.ToUInt16(file, itemOffset + 4),
                driver21 = BitConverter.ToUInt16(file, itemOffset + 6),
                blade21 = BitConverter.ToUInt16(file, itemOffset + 8),
                blade22 = BitConverter.ToUInt16(file, itemOffset + 10),
                driver31 = BitConverter.ToUInt16(file, itemOffset + 12),
                blade31 = BitConverter.ToUInt16(file, itemOffset + 14),
                blade32 = BitConverter.ToUInt16(file, itemOffset + 16),
                Guest1 = file[itemOffset + 18],
                Guest2 = file[itemOffset + 19],
                Guest3 = file[itemOffset + 20]
            };
        }

        /// <summary>
        /// Reads a 44-byte record. Name and Caption are UInt16 values, followed by byte-sized
        /// Category, Idea and Rarity. Next come a UInt32 Price at 7 and ValueMax at 11, then eight
        /// UInt32 sort values at a 4-byte stride from 12 to 43.
        /// </summary>
        public static ITM_BoosterList ReadITM_BoosterList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // Idea is cast from byte to sbyte, so stored bytes above 127 become negative. For
            // example, 0xFF reads as −1 and 0x80 as −128. Price starts at the odd offset 7 and
            // spans bytes 7 through 10.
            return new ITM_BoosterList
            {
                Id = itemId,
                Name = BitConverter.ToUInt16(file, itemOffset),
                Caption = BitConverter.ToUInt16(file, itemOffset + 2),
                Category = file[itemOffset + 4],
                Idea = (sbyte)file[itemOffset + 5],
                Rarity = file[itemOffset + 6],
                Price = BitConverter.ToUInt32(file, itemOffset + 7),
                ValueMax = file[itemOffset + 11],
                sortJP = BitConverter.ToUInt32(file, itemOffset + 12),
                sortGE = BitConverter.ToUInt32(file, itemOffset + 16),
                sortFR = BitConverter.ToUInt32(file, itemOffset + 20),
                sortSP = BitConverter.ToUInt32(file, itemOffset + 24),
                sortIT = BitConverter.ToUInt32(file, itemOffset + 28),
                sortGB = BitConverter.ToUInt32(file, itemOffset + 32),
                sortCN = BitConverter.ToUInt32(file, itemOffset + 36),
                sortTW = BitConverter.ToUInt32(file, itemOffset + 40)
            };
        }

        /// <summary>
        /// Reads a 44-byte record. A UInt16 Zone occupies offsets 5 and 6, and the eight UInt32
        /// sort values occupy 12 to 43, in the same positions as the booster reader.
        /// </summary>
        public static ITM_CollectionList ReadITM_CollectionList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // Rarity is a single byte at 7 and Price a UInt32 at 8. This keeps the sort values
            // aligned to start at 12.
            return new ITM_CollectionList
            {
                Id = itemId,
                Name = BitConverter.ToUInt16(file, itemOffset),
                Caption = BitConverter.ToUInt16(file, itemOffset + 2),
                Category = file[itemOffset + 4],
                Zone = BitConverter.ToUInt16(file, itemOffset + 5),
                Rarity = file[itemOffset + 7],
                Price = BitConverter.ToUInt32(file, itemOffset + 8),
                sortJP = BitConverter.ToUInt32(file, itemOffset + 12),
                sortGE = BitConverter.ToUInt32(file, itemOffset + 16),
                sortFR = BitConverter.ToUInt32(file, itemOffset + 20),
                sortSP = BitConverter.ToUInt32(file, itemOffset + 24),
                sortIT = BitConverter.ToUInt32(file, itemOffset + 28),
                sortGB = BitConverter.ToUInt32(file, itemOffset + 32),
                sortCN = BitConverter.ToUInt32(file, itemOffset + 36),
                sortTW = BitConverter.ToUInt32(file, itemOffset + 40)
            };
        }

        /// <summary>
        /// Reads a 56-byte record. It holds mostly UInt16 and byte values up to CommonAtr at 23,
        /// followed by eight UInt32 sort values from 24 to 55.
        /// </summary>
        public static ITM_CrystalList ReadITM_CrystalList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // Price is a UInt32 read from offset 3 (bytes 3 through 6). The following UInt16
            // Condition therefore starts at 7. Every later field position depends on these widths,
            // so resizing any early field shifts the whole tail of the record.
            return new ITM_CrystalList
            {
                Id = itemId,
                Name = BitConverter.ToUInt16(file, itemOffset),
                Rarity = file[itemOffset + 2],
                Price = BitConverter.ToUInt32(file, itemOffset + 3),
                Condition = BitConverter.ToUInt16(file, itemOffset + 7),
                NoMultiple = BitConverter.ToUInt16(file, itemOffset + 9),
                ValueMax = file[itemOffset + 11],
                RareTableProb = file[itemOffset + 12],
                RareBladeRev = BitConverter.ToUInt16(file, itemOffset + 13),
                CommonPow = file[itemOffset + 15],
                AssureP = BitConverter.ToUInt16(file, itemOffset + 16),
                BladeID = BitConverter.ToUInt16(file, itemOffset + 18),
                CommonID = BitConverter.ToUInt16(file, itemOffset + 20),
                CommonWpn = file[itemOffset + 22],
                CommonAtr = file[itemOffset + 23],
                sortJP = BitConverter.ToUInt32(file, itemOffset + 24),
                sortGE = BitConverter.ToUInt32(file, itemOffset + 28),
                sortFR = BitConverter.ToUInt32(file, itemOffset + 32),
                sortSP = BitConverter.ToUInt32(file, itemOffset + 36),
                sortIT = BitConverter.ToUInt32(file, itemOffset + 40),
                sortGB = BitConverter.ToUInt32(file, itemOffset + 44),
                sortCN = BitConverter.ToUInt32(file, itemOffset + 48),
                sortTW = BitConverter.ToUInt32(file, itemOffset + 52)
            };
        }

    }
}
