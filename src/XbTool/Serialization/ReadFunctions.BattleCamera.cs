/*
 * Decodes single rows of binary data tables from a raw byte array into typed objects, with one
 * static reader per row type. Each reader gets the whole file, the row's Id, the byte offset where
 * the row starts (itemOffset) and a base offset (tableOffset). Numeric fields are read at fixed
 * offsets from itemOffset. Text fields are stored in the row as a 32-bit offset, which is added to
 * tableOffset and resolved through Stuff.GetUTF8Z. The readers share no state, so they can be
 * called in any order and each call builds a fresh object.
 */
using System;
using XbTool.Types;

namespace XbTool.Serialization
{
    public static partial class ReadFunctions
    {
        /// <summary>
        /// An 18-byte row: three unsigned 16-bit values at offsets 0, 2 and 4, then three unsigned
        /// 32-bit values at offsets 6, 10 and 14. No padding separates the two groups, so the
        /// 32-bit reads start on offsets that are not multiples of four.
        /// </summary>
        public static BTL_HanaPower ReadBTL_HanaPower(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_HanaPower();
            result.Id = itemId;

            // BitConverter decodes in the host's byte order, so every multi-byte field in these
            // readers assumes the file matches that order. A read that runs past the end of the
            // array throws instead of returning a partial value.
            result.PowerNum1 = BitConverter.ToUInt16(file, itemOffset);
            result.PowerNum2 = BitConverter.ToUInt16(file, itemOffset + 2);
            result.PowerNum3 = BitConverter.ToUInt16(file, itemOffset + 4);

            result.EtherNum1 = BitConverter.ToUInt32(file, itemOffset + 6);
            result.EtherNum2 = BitConverter.ToUInt32(file, itemOffset + 10);
            result.EtherNum3 = BitConverter.ToUInt32(file, itemOffset + 14);

            return result;
        }

        /// <summary>
        /// A 6-byte row: two single bytes, then a 32-bit string offset at +2.
        /// </summary>
        public static BTL_HealPot ReadBTL_HealPot(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_HealPot();
            result.Id = itemId;

            result.DropRsc = file[itemOffset];
            result.HpRatio = file[itemOffset + 1];
            // The stored offset is relative to tableOffset, not to the row. For example, with
            // tableOffset 0x1000 and a stored value of 0x40, the string is read starting at byte
            // 0x1040 of the file.
            result.Category = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 2));

            return result;
        }

        /// <summary>
        /// Six consecutive bytes, each stored in a field as an unsigned value from 0 to 255.
        /// </summary>
        public static BTL_HitCameraParam ReadBTL_HitCameraParam(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_HitCameraParam();
            result.Id = itemId;

            result.type = file[itemOffset];
            result.sub_type = file[itemOffset + 1];
            result.param01 = file[itemOffset + 2];
            result.param02 = file[itemOffset + 3];
            result.param03 = file[itemOffset + 4];
            result.param04 = file[itemOffset + 5];

            return result;
        }

        /// <summary>
        /// Four consecutive single-byte fields at offsets 0 to 3.
        /// </summary>
        public static BTL_HitDirection ReadBTL_HitDirection(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_HitDirection();
            result.Id = itemId;

            result.DirectType = file[itemOffset];
            result.DirectFrm = file[itemOffset + 1];
            result.CamType = file[itemOffset + 2];
            result.CamAngle = file[itemOffset + 3];

            return result;
        }

        /// <summary>
        /// A 176-byte row. It starts with sixteen triples of signed 16-bit values (96 bytes), then
        /// sixteen type bytes (offsets 96 to 111), then sixteen 32-bit string offsets (offsets 112
        /// to 175).
        /// </summary>
        public static BTL_HitEffect ReadBTL_HitEffect(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_HitEffect();

            result.Id = itemId;

            // Triple n is read from offsets 6n, 6n+2 and 6n+4. For example, x7, y7 and z7 come
            // from offsets 42, 44 and 46. Because the values are signed, the bytes FF FF on a
            // little-endian host give -1.
            result.x0 = BitConverter.ToInt16(file, itemOffset);
            result.y0 = BitConverter.ToInt16(file, itemOffset + 2);
            result.z0 = BitConverter.ToInt16(file, itemOffset + 4);

            result.x1 = BitConverter.ToInt16(file, itemOffset + 6);
            result.y1 = BitConverter.ToInt16(file, itemOffset + 8);
            result.z1 = BitConverter.ToInt16(file, itemOffset + 10);

            result.x2 = BitConverter.ToInt16(file, itemOffset + 12);
            result.y2 = BitConverter.ToInt16(file, itemOffset + 14);
            result.z2 = BitConverter.ToInt16(file, itemOffset + 16);

            result.x3 = BitConverter.ToInt16(file, itemOffset + 18);
            result.y3 = BitConverter.ToInt16(file, itemOffset + 20);
            result.z3 = BitConverter.ToInt16(file, itemOffset + 22);

            result.x4 = BitConverter.ToInt16(file, itemOffset + 24);
            result.y4 = BitConverter.ToInt16(file, itemOffset + 26);
            result.z4 = BitConverter.ToInt16(file, itemOffset + 28);

            result.x5 = BitConverter.ToInt16(file, itemOffset + 30);
            result.y5 = BitConverter.ToInt16(file, itemOffset + 32);
            result.z5 = BitConverter.ToInt16(file, itemOffset + 34);

            result.x6 = BitConverter.ToInt16(file, itemOffset + 36);
            result.y6 = BitConverter.ToInt16(file, itemOffset + 38);
            result.z6 = BitConverter.ToInt16(file, itemOffset + 40);

            result.x7 = BitConverter.ToInt16(file, itemOffset + 42);
            result.y7 = BitConverter.ToInt16(file, itemOffset + 44);
            result.z7 = BitConverter.ToInt16(file, itemOffset + 46);

            result.x8 = BitConverter.ToInt16(file, itemOffset + 48);
            result.y8 = BitConverter.ToInt16(file, itemOffset + 50);
            result.z8 = BitConverter.ToInt16(file, itemOffset + 52);

            result.x9 = BitConverter.ToInt16(file, itemOffset + 54);
            result.y9 = BitConverter.ToInt16(file, itemOffset + 56);
            result.z9 = BitConverter.ToInt16(file, itemOffset + 58);

            result.x10 = BitConverter.ToInt16(file, itemOffset + 60);
            result.y10 = BitConverter.ToInt16(file, itemOffset + 62);
            result.z10 = BitConverter.ToInt16(file, itemOffset + 64);

            result.x11 = BitConverter.ToInt16(file, itemOffset + 66);
            result.y11 = BitConverter.ToInt16(file, itemOffset + 68);
            result.z11 = BitConverter.ToInt16(file, itemOffset + 70);

            result.x12 = BitConverter.ToInt16(file, itemOffset + 72);
            result.y12 = BitConverter.ToInt16(file, itemOffset + 74);
            result.z12 = BitConverter.ToInt16(file, itemOffset + 76);

            result.x13 = BitConverter.ToInt16(file, itemOffset + 78);
            result.y13 = BitConverter.ToInt16(file, itemOffset + 80);
            result.z13 = BitConverter.ToInt16(file, itemOffset + 82);

            result.x14 = BitConverter.ToInt16(file, itemOffset + 84);
            result.y14 = BitConverter.ToInt16(file, itemOffset + 86);
            result.z14 = BitConverter.ToInt16(file, itemOffset + 88);

            result.x15 = BitConverter.ToInt16(file, itemOffset + 90);
            result.y15 = BitConverter.ToInt16(file, itemOffset + 92);
            result.z15 = BitConverter.ToInt16(file, itemOffset + 94);

            // The loop writes into result.type by index, so the BTL_HitEffect object must already
            // hold an array of at least 16 elements. The cursor moves one byte per entry and
            // covers offsets 96 to 111.
            int currentOffset = itemOffset + 96;
            for (int i = 0; i < 16; i++, currentOffset++)
            {
                result.type[i] = file[currentOffset];
            }

            // The cursor restarts at 112 and moves four bytes per entry. Each entry is a separate
            // string offset relative to tableOffset, so entry 3 reads its offset at itemOffset +
            // 124. result.name must also hold at least 16 elements.
            currentOffset = itemOffset + 112;
            for (int i = 0; i < 16; i++, currentOffset += 4)
            {
                result.name[i] = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, currentOffset));
            }

            return result;
        }

        /// <summary>
        /// The row holds only one 32-bit string offset at its start, resolved against tableOffset.
        /// </summary>
        public static BTL_HitEffectRim ReadBTL_HitEffectRim(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_HitEffectRim();

            result.Id = itemId;
            result.RimName = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));

            return result;
        }

        /// <summary>
        /// Three single-byte fields at offsets 0, 1 and 2.
        /// </summary>
        public static BTL_IrGroupRev ReadBTL_IrGroupRev(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_IrGroupRev();

            result.Id = itemId;

            result.GroupRev1 = file[itemOffset];
            result.GroupRev2 = file[itemOffset + 1];
            result.GroupRev3 = file[itemOffset + 2];

            return result;
        }

        /// <summary>
        /// A 14-byte row of seven unsigned 16-bit values at even offsets 0 to 12, read in
        /// declaration order.
        /// </summary>
        public static BTL_Kizuna ReadBTL_Kizuna(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_Kizuna();

            result.Id = itemId;

            result.KizunaMin = BitConverter.ToUInt16(file, itemOffset);
            result.KizunaMax = BitConverter.ToUInt16(file, itemOffset + 2);
            result.BArtsProbRev = BitConverter.ToUInt16(file, itemOffset + 4);
            result.BArtsDamageRev = BitConverter.ToUInt16(file, itemOffset + 6);
            result.CriRateRev = BitConverter.ToUInt16(file, itemOffset + 8);
            result.MoveSpeedRev = BitConverter.ToUInt16(file, itemOffset + 10);
            result.DArtsRecastRev = BitConverter.ToUInt16(file, itemOffset + 12);

            return result;
        }

        /// <summary>
        /// A 12-byte row of six unsigned 16-bit values at offsets 0 to 10.
        /// </summary>
        public static BTL_Lv_Rev ReadBTL_Lv_Rev(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_Lv_Rev();

            result.Id = itemId;

            result.ExpRevHigh = BitConverter.ToUInt16(file, itemOffset);
            result.ExpRevLow = BitConverter.ToUInt16(file, itemOffset + 2);
            result.DamageRevHigh = BitConverter.ToUInt16(file, itemOffset + 4);
            result.DamageRevLow = BitConverter.ToUInt16(file, itemOffset + 6);
            result.HitRevLow = BitConverter.ToUInt16(file, itemOffset + 8);
            result.ReactRevHigh = BitConverter.ToUInt16(file, itemOffset + 10);

            return result;
        }

        /// <summary>
        /// A 23-byte row: a 16-bit Flag at 0, a 16-bit value at 2, one byte at 4, then nine Atk/Def
        /// byte pairs. The bool fields at the end are derived from Flag rather than read from the
        /// file.
        /// </summary>
        public static BTL_MapRev ReadBTL_MapRev(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_MapRev();

            result.Id = itemId;

            result.Flag = BitConverter.ToUInt16(file, itemOffset);
            result.KizunaCap = BitConverter.ToUInt16(file, itemOffset + 2);

            // From here on every field is one byte, so the layout stays packed with no alignment
            // gaps.
            result.ArtSp = file[itemOffset + 4];

            // Pair PCnn keeps Atk at offset 5 + 2(nn-1) and Def just after it. For example,
            // PC05Atk is at 13 and PC05Def at 14. The last pair, PC09, ends at offset 22.
            result.PC01Atk = file[itemOffset + 5];
            result.PC01Def = file[itemOffset + 6];
            result.PC02Atk = file[itemOffset + 7];
            result.PC02Def = file[itemOffset + 8];
            result.PC03Atk = file[itemOffset + 9];
            result.PC03Def = file[itemOffset + 10];
            result.PC04Atk = file[itemOffset + 11];
            result.PC04Def = file[itemOffset + 12];
            result.PC05Atk = file[itemOffset + 13];
            result.PC05Def = file[itemOffset + 14];
            result.PC06Atk = file[itemOffset + 15];
            result.PC06Def = file[itemOffset + 16];
            result.PC07Atk = file[itemOffset + 17];
            result.PC07Def = file[itemOffset + 18];
            result.PC08Atk = file[itemOffset + 19];
            result.PC08Def = file[itemOffset + 20];
            result.PC09Atk = file[itemOffset + 21];
            result.PC09Def = file[itemOffset + 22];

            // Bits 0 to 9 of Flag each set one bool, and bits above 9 are not read. For example,
            // Flag 0x0205 has bits 0, 2 and 9 set, so Rex, Sieg and nba become true and the other
            // seven stay false. These lines must run after Flag is assigned above.
            result.Rex = (result.Flag & 0x1) != 0;
            result.Nia = (result.Flag & 0x2) != 0;
            result.Sieg = (result.Flag & 0x4) != 0;
            result.Tora = (result.Flag & 0x8) != 0;
            result.Vandamme = (result.Flag & 0x10) != 0;
            result.Melef = (result.Flag & 0x20) != 0;
            result.Sin = (result.Flag & 0x40) != 0;
            result.Metsu = (result.Flag & 0x80) != 0;
            result.Sin2 = (result.Flag & 0x100) != 0;
            result.nba = (result.Flag & 0x200) != 0;

            return result;
        }

        /// <summary>
        /// A 2-byte row holding one unsigned 16-bit value.
        /// </summary>
        public static BTL_NamedList ReadBTL_NamedList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_NamedList();

            result.Id = itemId;

            result.EnemyID = BitConverter.ToUInt16(file, itemOffset);

            return result;
        }

        /// <summary>
        /// Param is read as signed, unlike the unsigned single values nearby. Bytes FF FF on a
        /// little-endian host give -1 here, where BTL_Points would give 65535.
        /// </summary>
        public static BTL_PartyGauge ReadBTL_PartyGauge(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_PartyGauge();

            result.Id = itemId;

            result.Param = BitConverter.ToInt16(file, itemOffset);

            return result;
        }

        /// <summary>
        /// A 2-byte row read as unsigned, with a range of 0 to 65535.
        /// </summary>
        public static BTL_Points ReadBTL_Points(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_Points();

            result.Id = itemId;

            result.Point = BitConverter.ToUInt16(file, itemOffset);

            return result;
        }

        /// <summary>
        /// A 3-byte row: an unsigned 16-bit value, then one byte at +2 stored in Name as a number,
        /// not as a string offset.
        /// </summary>
        public static BTL_PouchBuff ReadBTL_PouchBuff(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_PouchBuff();

            result.Id = itemId;

            result.Max = BitConverter.ToUInt16(file, itemOffset);
            result.Name = file[itemOffset + 2];

            return result;
        }

        /// <summary>
        /// A 15-byte row of three 5-byte groups. Each group is one byte at 5k followed by a 32-bit
        /// float at 5k+1 (k = 0, 1, 2). For example, PBuffParam3 is read from offsets 11 to 14. The
        /// floats sit on odd offsets; BitConverter reads them from any offset.
        /// </summary>
        public static BTL_PouchBuffSet ReadBTL_PouchBuffSet(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_PouchBuffSet();

            result.Id = itemId;

            result.PBuff1 = file[itemOffset];
            result.PBuffParam1 = BitConverter.ToSingle(file, itemOffset + 1);
            result.PBuff2 = file[itemOffset + 5];
            result.PBuffParam2 = BitConverter.ToSingle(file, itemOffset + 6);
            result.PBuff3 = file[itemOffset + 10];
            result.PBuffParam3 = BitConverter.ToSingle(file, itemOffset + 11);

            return result;
        }

        /// <summary>
        /// A 54-byte row: a byte at 0, a string offset at 1 to 4, a byte at 5, then twenty-four
        /// unsigned 16-bit values grouped as six levels of four (S, M, L, LL).
        /// </summary>
        public static BTL_Reaction ReadBTL_Reaction(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_Reaction();

            result.Id = itemId;

            result.Name = file[itemOffset];
            result.DebugName = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 1));
            result.Priority = file[itemOffset + 5];
            // Level n, slot k (S=0, M=1, L=2, LL=3) sits at offset 6 + 8(n-1) + 2k. For example,
            // PowLv3_L is at 6 + 16 + 4 = 26 and PowLv6_LL at 6 + 40 + 6 = 52.
            result.PowLv1_S = BitConverter.ToUInt16(file, itemOffset + 6);
            result.PowLv1_M = BitConverter.ToUInt16(file, itemOffset + 8);
            result.PowLv1_L = BitConverter.ToUInt16(file, itemOffset + 10);
            result.PowLv1_LL = BitConverter.ToUInt16(file, itemOffset + 12);
            result.PowLv2_S = BitConverter.ToUInt16(file, itemOffset + 14);
            result.PowLv2_M = BitConverter.ToUInt16(file, itemOffset + 16);
            result.PowLv2_L = BitConverter.ToUInt16(file, itemOffset + 18);
            result.PowLv2_LL = BitConverter.ToUInt16(file, itemOffset + 20);
            result.PowLv3_S = BitConverter.ToUInt16(file, itemOffset + 22);
            result.PowLv3_M = BitConverter.ToUInt16(file, itemOffset + 24);
            result.PowLv3_L = BitConverter.ToUInt16(file, itemOffset + 26);
            result.PowLv3_LL = BitConverter.ToUInt16(file, itemOffset + 28);
            result.PowLv4_S = BitConverter.ToUInt16(file, itemOffset + 30);
            result.PowLv4_M = BitConverter.ToUInt16(file, itemOffset + 32);
            result.PowLv4_L = BitConverter.ToUInt16(file, itemOffset + 34);
            result.PowLv4_LL = BitConverter.ToUInt16(file, itemOffset + 36);
            result.PowLv5_S = BitConverter.ToUInt16(file, itemOffset + 38);
            result.PowLv5_M = BitConverter.ToUInt16(file, itemOffset + 40);
            result.PowLv5_L = BitConverter.ToUInt16(file, itemOffset + 42);
            result.PowLv5_LL = BitConverter.ToUInt16(file, itemOffset + 44);
            result.PowLv6_S = BitConverter.ToUInt16(file, itemOffset + 46);
            result.PowLv6_M = BitConverter.ToUInt16(file, itemOffset + 48);
            result.PowLv6_L = BitConverter.ToUInt16(file, itemOffset + 50);
            result.PowLv6_LL = BitConverter.ToUInt16(file, itemOffset + 52);

            return result;
        }

        /// <summary>
        /// Two 32-bit string offsets at 0 and 4, both relative to tableOffset, then one byte at 8,
        /// for a 9-byte row.
        /// </summary>
        public static BTL_SE ReadBTL_SE(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_SE();
            result.Id = itemId;

            result.PackName = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
            result.tag = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));
            result.delivered = file[itemOffset + 8];

            return result;
        }

        /// <summary>
        /// A 26-byte row. A 16-bit value and a string offset (bytes 2 to 5) come first, then five
        /// 16-bit values at 6 to 14. After those are single bytes at 16 to 19, a 16-bit value at
        /// 20, bytes at 22 and 23, and a 16-bit value at 24.
        /// </summary>
        public static BTL_Skill_Bl ReadBTL_Skill_Bl(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_Skill_Bl();

            result.Id = itemId;

            result.Name = BitConverter.ToUInt16(file, itemOffset);
            result.DebugName = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 2));
            result.Enhance1 = BitConverter.ToUInt16(file, itemOffset + 6);
            result.Enhance2 = BitConverter.ToUInt16(file, itemOffset + 8);
            result.Enhance3 = BitConverter.ToUInt16(file, itemOffset + 10);
            result.Enhance4 = BitConverter.ToUInt16(file, itemOffset + 12);
            result.Enhance5 = BitConverter.ToUInt16(file, itemOffset + 14);
            result.Flag = file[itemOffset + 16];
            result.Tank = file[itemOffset + 17];
            result.Attacker = file[itemOffset + 18];
            result.Healer = file[itemOffset + 19];
            result.UI = BitConverter.ToUInt16(file, itemOffset + 20);
            result.Role = file[itemOffset + 22];
            result.MaxLv = file[itemOffset + 23];
            result.Caption = BitConverter.ToUInt16(file, itemOffset + 24);

            // Only bit 0 of the Flag byte is decoded. For example, Flag 3 sets common to true and
            // the higher bit is ignored. This must follow the Flag assignment.
            result.common = (result.Flag & 0x1) != 0;

            return result;
        }

        /// <summary>
        /// A 10-byte row: a 16-bit value, a string offset at 2 to 5, then two 16-bit values at 6
        /// and 8.
        /// </summary>
        public static BTL_Skill_Dr ReadBTL_Skill_Dr(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_Skill_Dr();

            result.Id = itemId;

            result.Name = BitConverter.ToUInt16(file, itemOffset);
            result.DebugName = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 2));
            result.Enhance = BitConverter.ToUInt16(file, itemOffset + 6);
            result.UI = BitConverter.ToUInt16(file, itemOffset + 8);

            return result;
        }

        /// <summary>
        /// A 7-byte row: two unsigned 16-bit values followed by three single bytes at 4, 5 and 6.
        /// </summary>
        public static BTL_Skill_Dr_Table ReadBTL_Skill_Dr_Table(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_Skill_Dr_Table();

            result.Id = itemId;

            result.SkillID = BitConverter.ToUInt16(file, itemOffset);
            result.NeedSp = BitConverter.ToUInt16(file, itemOffset + 2);
            result.Round = file[itemOffset + 4];
            result.ColumnNum = file[itemOffset + 5];
            result.RowNum = file[itemOffset + 6];

            return result;
        }

        /// <summary>
        /// Two single-byte fields at offsets 0 and 1.
        /// </summary>
        public static BTL_SpArtsRecast ReadBTL_SpArtsRecast(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_SpArtsRecast();

            result.Id = itemId;

            result.Param = file[itemOffset];
            result.Param2 = file[itemOffset + 1];

            return result;
        }

        /// <summary>
        /// A 35-byte row: a byte at 0, an unsigned 16-bit value at 1, bytes at 3 and 4, then five
        /// arrays of three 16-bit values. The three-element arrays must already exist on the
        /// BTL_Summon object, since the loops assign by index.
        /// </summary>
        public static BTL_Summon ReadBTL_Summon(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_Summon();

            result.Id = itemId;

            result.SummonType = file[itemOffset];
            result.LimitRad = BitConverter.ToUInt16(file, itemOffset + 1);
            result.Num = file[itemOffset + 3];
            result.Rate = file[itemOffset + 4];

            // Each array spans 6 bytes, so the arrays start at offsets 5, 11, 17, 23 and 29. Each
            // loop resets currentOffset to its array's start, and each element advances the offset
            // by 2. For example, Unique[2] is read at itemOffset + 15.
            int currentOffset = itemOffset + 5;
            for (int i = 0; i < 3; i++, currentOffset += 2)
            {
                result.EnemyID[i] = BitConverter.ToUInt16(file, currentOffset);
            }

            currentOffset = itemOffset + 11;
            for (int i = 0; i < 3; i++, currentOffset += 2)
            {
                result.Unique[i] = BitConverter.ToUInt16(file, currentOffset);
            }

            currentOffset = itemOffset + 17;
            for (int i = 0; i < 3; i++, currentOffset += 2)
            {
                // The three Pos arrays are read as signed 16-bit values, while EnemyID and Unique
                // are read as unsigned.
                result.PosA[i] = BitConverter.ToInt16(file, currentOffset);
            }

            currentOffset = itemOffset + 23;
            for (int i = 0; i < 3; i++, currentOffset += 2)
            {
                result.PosB[i] = BitConverter.ToInt16(file, currentOffset);
            }

            currentOffset = itemOffset + 29;
            for (int i = 0; i < 3; i++, currentOffset += 2)
            {
                result.PosC[i] = BitConverter.ToInt16(file, currentOffset);
            }


            return result;
        }

        /// <summary>
        /// A 3-byte row: a signed 16-bit value, then a single byte at +2 stored separately.
        /// </summary>
        public static BTL_SystemBalance ReadBTL_SystemBalance(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_SystemBalance();

            result.Id = itemId;

            result.Param = BitConverter.ToInt16(file, itemOffset);
            result.Decimal = file[itemOffset + 2];

            return result;
        }

        /// <summary>
        /// A 24-byte row of three 8-byte groups, one per Dr index. Each group holds two bytes
        /// followed by three unsigned 16-bit values, so group g starts at 8(g-1). For example,
        /// Dr3Bl2 is at 16 + 4 = 20.
        /// </summary>
        public static BTL_TestSetting ReadBTL_TestSetting(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_TestSetting();

            result.Id = itemId;
            result.Dr1 = file[itemOffset];
            result.Dr1Lv = file[itemOffset + 1];
            result.Dr1Bl1 = BitConverter.ToUInt16(file, itemOffset + 2);
            result.Dr1Bl2 = BitConverter.ToUInt16(file, itemOffset + 4);
            result.Dr1Bl3 = BitConverter.ToUInt16(file, itemOffset + 6);

            result.Dr2 = file[itemOffset + 8];
            result.Dr2Lv = file[itemOffset + 9];
            result.Dr2Bl1 = BitConverter.ToUInt16(file, itemOffset + 10);
            result.Dr2Bl2 = BitConverter.ToUInt16(file, itemOffset + 12);
            result.Dr2Bl3 = BitConverter.ToUInt16(file, itemOffset + 14);

            result.Dr3 = file[itemOffset + 16];
            result.Dr3Lv = file[itemOffset + 17];
            result.Dr3Bl1 = BitConverter.ToUInt16(file, itemOffset + 18);
            result.Dr3Bl2 = BitConverter.ToUInt16(file, itemOffset + 20);
            result.Dr3Bl3 = BitConverter.ToUInt16(file, itemOffset + 22);

            return result;
        }

        /// <summary>
        /// Eight single-byte fields at offsets 0 to 7.
        /// </summary>
        public static BTL_UCDirect ReadBTL_UCDirect(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_UCDirect();

            result.Id = itemId;
            result.Slow = file[itemOffset];
            result.Slowf = file[itemOffset + 1];
            result.Camera = file[itemOffset + 2];
            result.Waitf = file[itemOffset + 3];
            result.UIEffType = file[itemOffset + 4];
            result.UIStartf = file[itemOffset + 5];
            result.UIEndf = file[itemOffset + 6];
            result.Voicef = file[itemOffset + 7];

            return result;
        }

        /// <summary>
        /// Nine single-byte fields at offsets 0 to 8.
        /// </summary>
        public static BTL_UniteCombo ReadBTL_UniteCombo(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_UniteCombo();

            result.Id = itemId;
            result.StageSum = file[itemOffset];
            result.NorDamageBonus = file[itemOffset + 1];
            result.NorTimeBonus = file[itemOffset + 2];
            result.NorPartyBonus = file[itemOffset + 3];
            result.BonusRate = file[itemOffset + 4];
            result.Direction = file[itemOffset + 5];
            result.DamageBonusNum = file[itemOffset + 6];
            result.TimeBonusNum = file[itemOffset + 7];
            result.PartyBonusNum = file[itemOffset + 8];

            return result;
        }

        /// <summary>
        /// The row is a single string offset relative to tableOffset.
        /// </summary>
        public static BTL_VolumeFade ReadBTL_VolumeFade(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_VolumeFade();

            result.Id = itemId;
            result.VolumeName = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));

            return result;
        }

        /// <summary>
        /// Same shape as BTL_VolumeFade: one string offset at the row start.
        /// </summary>
        public static BTL_VtxParticle ReadBTL_VtxParticle(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_VtxParticle();

            result.Id = itemId;
            result.Name = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));

            return result;
        }

        /// <summary>
        /// An 8-byte row: two unsigned 16-bit values, a byte at 4, an unsigned 16-bit value at the
        /// odd offset 5, and a byte at 7.
        /// </summary>
        public static BTL_Wpn_En ReadBTL_Wpn_En(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new BTL_Wpn_En();

            result.Id = itemId;

            result.RscR = BitConverter.ToUInt16(file, itemOffset);
            result.RscL = BitConverter.ToUInt16(file, itemOffset + 2);
            result.TypeRange = file[itemOffset + 4];
            result.Damage = BitConverter.ToUInt16(file, itemOffset + 5);
            result.Stability = file[itemOffset + 7];

            return result;
        }


        /// <summary>
        /// Four single bytes at offsets 0 to 3, with one rotation value at offset 2.
        /// </summary>
        public static CAM_MaxLevel ReadCAM_MaxLevel(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new CAM_MaxLevel();
            result.Id = itemId;
            result.RevReset = file[itemOffset];
            result.RevAuto = file[itemOffset + 1];
            result.RotSpeed = file[itemOffset + 2];
            result.ZoomSpeed = file[itemOffset + 3];

            return result;
        }

        /// <summary>
        /// Differs from CAM_MaxLevel: the rotation value is split into two bytes at 2 and 3, which
        /// moves ZoomSpeed to offset 4 and makes the row five bytes long.
        /// </summary>
        public static CAM_Params ReadCAM_Params(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var result = new CAM_Params();
            result.Id = itemId;
            result.RevReset = file[itemOffset];
            result.RevAuto = file[itemOffset + 1];
            result.YawRotSpeed = file[itemOffset + 2];
            result.PitchRotSpeed = file[itemOffset + 3];
            result.ZoomSpeed = file[itemOffset + 4];

            return result;
        }
    }
}
