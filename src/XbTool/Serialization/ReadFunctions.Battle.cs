/*
 * Decodes single rows of battle data tables from a raw byte array into typed objects, with one
 * static reader per row type. Each reader receives the whole array, the row's id, the row's start
 * (itemOffset) and the table's start (tableOffset). It reads fixed fields at hard-coded byte
 * offsets from itemOffset and returns a new object. Fields are packed with no alignment padding,
 * so 16- and 32-bit values can start at odd offsets. String fields are stored as 32-bit offsets
 * relative to tableOffset and are resolved through Stuff.GetUTF8Z. Several readers finish by
 * deriving bool fields from bits of a Flag byte they have already read.
 */
using System;
using XbTool.Types;

namespace XbTool.Serialization
{
    public static partial class ReadFunctions
    {
        /// <summary>
        /// Each row is four 7-byte motion groups, 28 bytes in all. A group holds a 1-byte motion
        /// number, then start, keep and slow-rate as unsigned 16-bit values. Group n begins at
        /// 7*(n-1), so group 3 starts at 14 and its SlowRate3 sits at 14+5=19. tableOffset is not
        /// read because the row holds no strings.
        /// </summary>
        public static BTL_ArtsDirection ReadBTL_ArtsDirection(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            // A fresh object is built on every call; nothing is cached or shared between rows.
            BTL_ArtsDirection table = new BTL_ArtsDirection();
            // Id comes from the caller's itemId, not from the row bytes, so the row data itself
            // carries no id field.
            table.Id = itemId;
            // Byte fields are indexed directly, so an itemOffset past the end of the array throws
            // IndexOutOfRangeException. The BitConverter reads throw when fewer bytes than the
            // value's size remain, so a truncated row fails instead of yielding a partial object.
            table.MotionNo1 = file[itemOffset + 0];
            // Startf1 begins at offset 1, right after the single MotionNo1 byte, because the
            // layout has no padding and BitConverter accepts any index. Multi-byte values are
            // decoded in the host's byte order.
            table.Startf1 = BitConverter.ToUInt16(file, itemOffset + 1);
            table.Keepf1 = BitConverter.ToUInt16(file, itemOffset + 3);
            table.SlowRate1 = BitConverter.ToUInt16(file, itemOffset + 5);
            table.MotionNo2 = file[itemOffset + 7];
            table.Startf2 = BitConverter.ToUInt16(file, itemOffset + 8);
            table.Keepf2 = BitConverter.ToUInt16(file, itemOffset + 10);
            table.SlowRate2 = BitConverter.ToUInt16(file, itemOffset + 12);
            table.MotionNo3 = file[itemOffset + 14];
            table.Startf3 = BitConverter.ToUInt16(file, itemOffset + 15);
            table.Keepf3 = BitConverter.ToUInt16(file, itemOffset + 17);
            table.SlowRate3 = BitConverter.ToUInt16(file, itemOffset + 19);
            table.MotionNo4 = file[itemOffset + 21];
            table.Startf4 = BitConverter.ToUInt16(file, itemOffset + 22);
            table.Keepf4 = BitConverter.ToUInt16(file, itemOffset + 24);
            table.SlowRate4 = BitConverter.ToUInt16(file, itemOffset + 26);
            return table;
        }
        /// <summary>
        /// This is a 13-byte row: a 16-bit Name, a 32-bit string offset at 2, three 16-bit Enhance
        /// values at 6, 8 and 10, and the ChangeAtr byte at 12.
        /// </summary>
        public static BTL_Aura ReadBTL_Aura(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_Aura table = new BTL_Aura();
            table.Id = itemId;
            table.Name = BitConverter.ToUInt16(file, itemOffset + 0);
            // The stored int32 is relative to tableOffset, not to the row. With tableOffset 0x1000
            // and a stored 0x40, the string is read starting at 0x1040.
            table.DebugName = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 2));
            table.Enhance1 = BitConverter.ToUInt16(file, itemOffset + 6);
            table.Enhance2 = BitConverter.ToUInt16(file, itemOffset + 8);
            table.Enhance3 = BitConverter.ToUInt16(file, itemOffset + 10);
            table.ChangeAtr = file[itemOffset + 12];
            return table;
        }
        /// <summary>
        /// This is a 6-byte row of three unsigned 16-bit values at 0, 2 and 4; tableOffset is not
        /// used.
        /// </summary>
        public static BTL_BallBreak ReadBTL_BallBreak(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_BallBreak table = new BTL_BallBreak();
            table.Id = itemId;
            table.DamageRate = BitConverter.ToUInt16(file, itemOffset + 0);
            table.FBGauge = BitConverter.ToUInt16(file, itemOffset + 2);
            table.FBBonus = BitConverter.ToUInt16(file, itemOffset + 4);
            return table;
        }
        /// <summary>
        /// This is a 4-byte row: an unsigned 16-bit KizunaDef, then two single bytes reinterpreted
        /// as signed.
        /// </summary>
        public static BTL_Bl_KizunaBase ReadBTL_Bl_KizunaBase(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_Bl_KizunaBase table = new BTL_Bl_KizunaBase();
            table.Id = itemId;
            table.KizunaDef = BitConverter.ToUInt16(file, itemOffset + 0);
            // The cast keeps the bit pattern, so 0x00–0x7F stay 0–127 and 0x80–0xFF become -128 to
            // -1; a stored 0xFE yields -2. It does not throw unless the build enables overflow
            // checking.
            table.KizunaUpRev = (sbyte)(file[itemOffset + 2]);
            table.KizunaDownRev = (sbyte)(file[itemOffset + 3]);
            return table;
        }
        /// <summary>
        /// This 17-byte row mixes widths: ushorts at 0, 2, 4 and 6, bytes at 8 and 9, a ushort at
        /// 10, bytes at 12 and 13, a ushort at 14 and a final byte at 16. Each offset is the
        /// previous one plus that field's size, so inserting a field means shifting every later
        /// offset.
        /// </summary>
        public static BTL_Bl_KizunaLink ReadBTL_Bl_KizunaLink(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_Bl_KizunaLink table = new BTL_Bl_KizunaLink();
            table.Id = itemId;
            table.LinkNum = BitConverter.ToUInt16(file, itemOffset + 0);
            table.DeadNum = BitConverter.ToUInt16(file, itemOffset + 2);
            table.AppStNum = BitConverter.ToUInt16(file, itemOffset + 4);
            table.AppEndNum = BitConverter.ToUInt16(file, itemOffset + 6);
            table.SpActType = file[itemOffset + 8];
            table.SpActNum = file[itemOffset + 9];
            table.SpActf = BitConverter.ToUInt16(file, itemOffset + 10);
            table.StandDir = file[itemOffset + 12];
            table.AppCond = file[itemOffset + 13];
            table.AppCondNum = BitConverter.ToUInt16(file, itemOffset + 14);
            table.ReJudgef = file[itemOffset + 16];
            return table;
        }
        /// <summary>
        /// This is a 9-byte row: four unsigned 16-bit values at 0–7 and the VoiceID byte at 8.
        /// </summary>
        public static BTL_Bl_KizunaLinkSet ReadBTL_Bl_KizunaLinkSet(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_Bl_KizunaLinkSet table = new BTL_Bl_KizunaLinkSet();
            table.Id = itemId;
            table.KizunaLink1 = BitConverter.ToUInt16(file, itemOffset + 0);
            table.KizunaLink2 = BitConverter.ToUInt16(file, itemOffset + 2);
            table.LinkChType = BitConverter.ToUInt16(file, itemOffset + 4);
            table.LinkChNum = BitConverter.ToUInt16(file, itemOffset + 6);
            table.VoiceID = file[itemOffset + 8];
            return table;
        }
        /// <summary>
        /// Sixteen signed 16-bit values sit at even offsets 0 through 30, in the order E, D, C, B,
        /// A, S, S1–S9, SS, followed by the Target byte at 32, for 33 bytes. ToInt16 keeps the
        /// sign, so bytes FF FF give -1 rather than 65535.
        /// </summary>
        public static BTL_Bl_KizunaUpDown ReadBTL_Bl_KizunaUpDown(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_Bl_KizunaUpDown table = new BTL_Bl_KizunaUpDown();
            table.Id = itemId;
            table.ParamE = BitConverter.ToInt16(file, itemOffset + 0);
            table.ParamD = BitConverter.ToInt16(file, itemOffset + 2);
            table.ParamC = BitConverter.ToInt16(file, itemOffset + 4);
            table.ParamB = BitConverter.ToInt16(file, itemOffset + 6);
            table.ParamA = BitConverter.ToInt16(file, itemOffset + 8);
            table.ParamS = BitConverter.ToInt16(file, itemOffset + 10);
            table.ParamS1 = BitConverter.ToInt16(file, itemOffset + 12);
            table.ParamS2 = BitConverter.ToInt16(file, itemOffset + 14);
            table.ParamS3 = BitConverter.ToInt16(file, itemOffset + 16);
            table.ParamS4 = BitConverter.ToInt16(file, itemOffset + 18);
            table.ParamS5 = BitConverter.ToInt16(file, itemOffset + 20);
            table.ParamS6 = BitConverter.ToInt16(file, itemOffset + 22);
            table.ParamS7 = BitConverter.ToInt16(file, itemOffset + 24);
            table.ParamS8 = BitConverter.ToInt16(file, itemOffset + 26);
            table.ParamS9 = BitConverter.ToInt16(file, itemOffset + 28);
            table.ParamSS = BitConverter.ToInt16(file, itemOffset + 30);
            table.Target = file[itemOffset + 32];
            return table;
        }
        /// <summary>
        /// This is a 19-byte row. Single bytes and unsigned 16-bit values alternate without
        /// padding, so BLC_PARAM_B, BLC_C and BLC_D start at the odd offsets 7, 9 and 11.
        /// </summary>
        public static BTL_Bl_Personality ReadBTL_Bl_Personality(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_Bl_Personality table = new BTL_Bl_Personality();
            table.Id = itemId;
            table.Flag = file[itemOffset + 0];
            table.KizunaBase = file[itemOffset + 1];
            table.VoiceID = file[itemOffset + 2];
            // BLC_A is one byte at 3, so its 16-bit parameter follows at 4.
            table.BLC_A = file[itemOffset + 3];
            table.BLC_PARAM_A = BitConverter.ToUInt16(file, itemOffset + 4);
            table.BLC_B = file[itemOffset + 6];
            table.BLC_PARAM_B = BitConverter.ToUInt16(file, itemOffset + 7);
            table.BLC_C = BitConverter.ToUInt16(file, itemOffset + 9);
            table.BLC_D = BitConverter.ToUInt16(file, itemOffset + 11);
            table.Custom01 = file[itemOffset + 13];
            table.CustomParam01 = file[itemOffset + 14];
            table.Custom02 = file[itemOffset + 15];
            table.CustomParam02 = file[itemOffset + 16];
            table.Custom03 = file[itemOffset + 17];
            table.CustomParam03 = file[itemOffset + 18];
            // common is derived from bit 0 of Flag alone, so it must stay after Flag is assigned.
            // A Flag of 0x03 gives true and 0x02 gives false; other Flag bits survive only in Flag
            // itself.
            table.common = (table.Flag & 0x01) != 0;
            return table;
        }
        /// <summary>
        /// This is a 7-byte row: three unsigned 16-bit values, then the RecastRate byte at 6.
        /// </summary>
        public static BTL_BtnChallenge ReadBTL_BtnChallenge(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_BtnChallenge table = new BTL_BtnChallenge();
            table.Id = itemId;
            table.Speed = BitConverter.ToUInt16(file, itemOffset + 0);
            table.GSuccess = BitConverter.ToUInt16(file, itemOffset + 2);
            table.Success = BitConverter.ToUInt16(file, itemOffset + 4);
            table.RecastRate = file[itemOffset + 6];
            return table;
        }
        /// <summary>
        /// This 23-byte row holds two string offsets, at 1 and 15, both resolved against
        /// tableOffset.
        /// </summary>
        public static BTL_Buff ReadBTL_Buff(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_Buff table = new BTL_Buff();
            table.Id = itemId;
            table.Name = file[itemOffset + 0];
            // Name is a single byte here, unlike the 16-bit Name in the aura and challenge-battle
            // rows, so the 32-bit DebugName offset starts at 1 and Caption lands at 5.
            table.DebugName = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 1));
            table.Caption = file[itemOffset + 5];
            table.BaseNum = BitConverter.ToUInt16(file, itemOffset + 6);
            table.BaseTime = BitConverter.ToUInt16(file, itemOffset + 8);
            table.BaseRecast = BitConverter.ToUInt16(file, itemOffset + 10);
            table.BaseProb = file[itemOffset + 12];
            // Interval starts right after the one-byte BaseProb at 12, so it is read at the odd
            // offset 13.
            table.Interval = BitConverter.ToUInt16(file, itemOffset + 13);
            table.Effect = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 15));
            table.VoiceNum = file[itemOffset + 19];
            table.Flag = file[itemOffset + 20];
            table.Icon = BitConverter.ToUInt16(file, itemOffset + 21);
            // Buff takes bit 0 and SE takes bit 1 of Flag; with Flag 0x02, Buff is false and SE is
            // true. Both read table.Flag, so they must stay after Flag is assigned, or they would
            // see its default 0 and both be false.
            table.Buff = (table.Flag & 0x01) != 0;
            table.SE = (table.Flag & 0x02) != 0;
            
            return table;
        }
        /// <summary>
        /// This is a 17-byte row: a MoveType byte, four unsigned 16-bit speed and acceleration
        /// values at 1, 3, 5 and 7, then eight single bytes from 9 to 16.
        /// </summary>
        public static BTL_Bullet ReadBTL_Bullet(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_Bullet table = new BTL_Bullet();
            table.Id = itemId;
            table.MoveType = file[itemOffset + 0];
            table.SpdFirst = BitConverter.ToUInt16(file, itemOffset + 1);
            table.SpdLast = BitConverter.ToUInt16(file, itemOffset + 3);
            table.AclStart = BitConverter.ToUInt16(file, itemOffset + 5);
            table.AclEnd = BitConverter.ToUInt16(file, itemOffset + 7);
            table.ExpNum = file[itemOffset + 9];
            table.ExpDelay = file[itemOffset + 10];
            table.BltMaxAng = file[itemOffset + 11];
            table.Flag = file[itemOffset + 12];
            table.ReboundDir = file[itemOffset + 13];
            table.UpDist = file[itemOffset + 14];
            table.AddAtkNum = file[itemOffset + 15];
            table.AddAtkDelay = file[itemOffset + 16];

            // Ball is bit 0 and Pierce is bit 1 of Flag. Flag 0x03 sets both, and 0x01 sets only
            // Ball.
            table.Ball = (table.Flag & 0x01) != 0;
            table.Pierce = (table.Flag & 0x02) != 0;
            return table;
        }
        /// <summary>
        /// This is a 27-byte row. It has three leading bytes, three string offsets at 3, 7 and 11
        /// resolved against tableOffset, and three 16-bit scales at 15–20. It ends with two sound
        /// pairs, each a 16-bit pack and an 8-bit slot, at 21–23 and 24–26.
        /// </summary>
        public static BTL_BulletEffect ReadBTL_BulletEffect(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_BulletEffect table = new BTL_BulletEffect();
            table.Id = itemId;
            table.Flag = file[itemOffset + 0];
            table.EffPack = file[itemOffset + 1];
            table.WpnType = file[itemOffset + 2];
            table.Muzzle = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 3));
            table.Bullet = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 7));
            table.Impact = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 11));
            table.MuzzleScale = BitConverter.ToUInt16(file, itemOffset + 15);
            table.BulletScale = BitConverter.ToUInt16(file, itemOffset + 17);
            table.ImpactScale = BitConverter.ToUInt16(file, itemOffset + 19);
            table.MuzSePack = BitConverter.ToUInt16(file, itemOffset + 21);
            table.MuzSeSlot = file[itemOffset + 23];
            table.ImpSePack = BitConverter.ToUInt16(file, itemOffset + 24);
            table.ImpSeSlot = file[itemOffset + 26];

            // Atr reflects bit 0 of Flag, which is the first byte of the row; the remaining Flag
            // bits are not decoded into fields.
            table.Atr = (table.Flag & 0x01) != 0;
            return table;
        }
        /// <summary>
        /// This is a 56-byte row: a 6-byte header, then two 25-byte blocks, S at 6 and E at 31. The
        /// header holds three bytes, a 16-bit speed at 3 and a MoveType byte at 5. Each block is
        /// three int32 positions, a look-type byte and three int32 look values, so E_LookX lies at
        /// 31 + 12 + 1 = 44.
        /// </summary>
        public static BTL_ChainAttackCam ReadBTL_ChainAttackCam(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_ChainAttackCam table = new BTL_ChainAttackCam();
            table.Id = itemId;
            table.CamType = file[itemOffset + 0];
            table.EnSize = file[itemOffset + 1];
            table.SpeedType = file[itemOffset + 2];
            table.SpeedNum = BitConverter.ToUInt16(file, itemOffset + 3);
            table.MoveType = file[itemOffset + 5];
            // Coordinates are read as signed 32-bit integers, so negative positions are kept.
            table.S_PosX = BitConverter.ToInt32(file, itemOffset + 6);
            table.S_PosY = BitConverter.ToInt32(file, itemOffset + 10);
            table.S_PosZ = BitConverter.ToInt32(file, itemOffset + 14);
            table.S_LookPosType = file[itemOffset + 18];
            table.S_LookX = BitConverter.ToInt32(file, itemOffset + 19);
            table.S_LookY = BitConverter.ToInt32(file, itemOffset + 23);
            table.S_LookZ = BitConverter.ToInt32(file, itemOffset + 27);
            table.E_PosX = BitConverter.ToInt32(file, itemOffset + 31);
            table.E_PosY = BitConverter.ToInt32(file, itemOffset + 35);
            table.E_PosZ = BitConverter.ToInt32(file, itemOffset + 39);
            table.E_LookPosType = file[itemOffset + 43];
            table.E_LookX = BitConverter.ToInt32(file, itemOffset + 44);
            table.E_LookY = BitConverter.ToInt32(file, itemOffset + 48);
            table.E_LookZ = BitConverter.ToInt32(file, itemOffset + 52);
            return table;
        }
        /// <summary>
        /// This is a 76-byte row of nineteen 32-bit string offsets; WpnN is at 4*(N-1), so Wpn19 is
        /// at 72.
        /// </summary>
        public static BTL_ChainAttackFull ReadBTL_ChainAttackFull(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_ChainAttackFull table = new BTL_ChainAttackFull();
            table.Id = itemId;
            // Every field in this row is a string, so every value depends on tableOffset being the
            // base the stored offsets were measured from.
            table.Wpn01 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 0));
            table.Wpn02 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));
            table.Wpn03 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8));
            table.Wpn04 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12));
            table.Wpn05 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 16));
            table.Wpn06 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 20));
            table.Wpn07 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 24));
            table.Wpn08 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 28));
            table.Wpn09 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 32));
            table.Wpn10 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 36));
            table.Wpn11 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 40));
            table.Wpn12 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 44));
            table.Wpn13 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 48));
            table.Wpn14 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 52));
            table.Wpn15 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 56));
            table.Wpn16 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 60));
            table.Wpn17 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 64));
            table.Wpn18 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 68));
            table.Wpn19 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 72));
            return table;
        }
        /// <summary>
        /// This 188-byte row holds 47 string offsets. First come nineteen pairs, with WpnN at
        /// 8*(N-1) and WpnNb 4 bytes later. Then Wpn90 through Wpn98 follow at 152 to 184 in steps
        /// of 4.
        /// </summary>
        public static BTL_ChainAttackStart ReadBTL_ChainAttackStart(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_ChainAttackStart table = new BTL_ChainAttackStart();
            table.Id = itemId;
            table.Wpn01 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 0));
            table.Wpn01b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));
            table.Wpn02 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8));
            table.Wpn02b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12));
            table.Wpn03 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 16));
            table.Wpn03b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 20));
            table.Wpn04 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 24));
            table.Wpn04b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 28));
            table.Wpn05 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 32));
            table.Wpn05b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 36));
            table.Wpn06 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 40));
            table.Wpn06b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 44));
            table.Wpn07 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 48));
            table.Wpn07b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 52));
            table.Wpn08 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 56));
            table.Wpn08b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 60));
            table.Wpn09 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 64));
            table.Wpn09b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 68));
            table.Wpn10 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 72));
            table.Wpn10b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 76));
            table.Wpn11 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 80));
            table.Wpn11b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 84));
            table.Wpn12 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 88));
            table.Wpn12b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 92));
            table.Wpn13 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 96));
            table.Wpn13b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 100));
            table.Wpn14 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 104));
            table.Wpn14b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 108));
            table.Wpn15 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 112));
            table.Wpn15b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 116));
            table.Wpn16 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 120));
            table.Wpn16b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 124));
            table.Wpn17 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 128));
            table.Wpn17b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 132));
            table.Wpn18 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 136));
            table.Wpn18b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 140));
            table.Wpn19 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 144));
            table.Wpn19b = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 148));
            // The names jump from 19 to 90, but the offsets continue without a gap: Wpn19b ends at
            // 151 and Wpn90 begins at 152.
            table.Wpn90 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 152));
            table.Wpn91 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 156));
            table.Wpn92 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 160));
            table.Wpn93 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 164));
            table.Wpn94 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 168));
            table.Wpn95 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 172));
            table.Wpn96 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 176));
            table.Wpn97 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 180));
            table.Wpn98 = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 184));
            return table;
        }
        /// <summary>
        /// This is a 67-byte row. After the Flag byte at 30 the offsets run odd: ClearReward and
        /// the nine treasure values are 16-bit at 31 to 50. Four unsigned 32-bit Voice values
        /// follow at 51, 55, 59 and 63.
        /// </summary>
        public static BTL_ChBtl ReadBTL_ChBtl(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_ChBtl table = new BTL_ChBtl();
            table.Id = itemId;
            table.Name = BitConverter.ToUInt16(file, itemOffset + 0);
            // DebugName is the only string in this row; its stored offset sits at 2, right after
            // the 16-bit Name.
            table.DebugName = Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 2));
            table.ListNum = file[itemOffset + 6];
            table.Difficult = file[itemOffset + 7];
            table.Caption = BitConverter.ToUInt16(file, itemOffset + 8);
            table.MapJump = BitConverter.ToUInt16(file, itemOffset + 10);
            table.Weather = file[itemOffset + 12];
            table.Type = file[itemOffset + 13];
            table.NeedDefeat = BitConverter.ToUInt16(file, itemOffset + 14);
            table.MaxLevel = file[itemOffset + 16];
            table.MaxWpnRank = file[itemOffset + 17];
            table.WpnRevTable = BitConverter.ToUInt16(file, itemOffset + 18);
            table.TimeLimit = BitConverter.ToUInt16(file, itemOffset + 20);
            table.JoinNumber = file[itemOffset + 22];
            table.Driver1 = file[itemOffset + 23];
            table.Driver2 = file[itemOffset + 24];
            table.Driver3 = file[itemOffset + 25];
            table.Condition = BitConverter.ToUInt16(file, itemOffset + 26);
            table.ConditionCap = BitConverter.ToUInt16(file, itemOffset + 28);
            table.Flag = file[itemOffset + 30];
            table.ClearReward = BitConverter.ToUInt16(file, itemOffset + 31);
            // The treasure values are read as three contiguous groups of three: sets at 33–38,
            // needs at 39–44 and resources at 45–50.
            table.TresureSet1 = BitConverter.ToUInt16(file, itemOffset + 33);
            table.TresureSet2 = BitConverter.ToUInt16(file, itemOffset + 35);
            table.TresureSet3 = BitConverter.ToUInt16(file, itemOffset + 37);
            table.TresureNeed1 = BitConverter.ToUInt16(file, itemOffset + 39);
            table.TresureNeed2 = BitConverter.ToUInt16(file, itemOffset + 41);
            table.TresureNeed3 = BitConverter.ToUInt16(file, itemOffset + 43);
            table.TresureResource1 = BitConverter.ToUInt16(file, itemOffset + 45);
            table.TresureResource2 = BitConverter.ToUInt16(file, itemOffset + 47);
            table.TresureResource3 = BitConverter.ToUInt16(file, itemOffset + 49);
            // Voice1 starts at 51, immediately after TresureResource3, and each Voice value takes
            // 4 bytes, so the row ends at offset 66.
            table.Voice1 = BitConverter.ToUInt32(file, itemOffset + 51);
            table.Voice2 = BitConverter.ToUInt32(file, itemOffset + 55);
            table.Voice3 = BitConverter.ToUInt32(file, itemOffset + 59);
            table.Voice4 = BitConverter.ToUInt32(file, itemOffset + 63);
            // Hide is bit 0 of Flag and is derived last, after every raw field has been read.
            table.Hide = (table.Flag & 0x01) != 0;
            return table;
        }
        /// <summary>
        /// This is a 6-byte row of three unsigned 16-bit values at 0, 2 and 4.
        /// </summary>
        public static BTL_ChBtlRewardItem ReadBTL_ChBtlRewardItem(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_ChBtlRewardItem table = new BTL_ChBtlRewardItem();
            table.Id = itemId;
            table.ItemID = BitConverter.ToUInt16(file, itemOffset + 0);
            table.ItemValue = BitConverter.ToUInt16(file, itemOffset + 2);
            table.Param1 = BitConverter.ToUInt16(file, itemOffset + 4);
            return table;
        }
        /// <summary>
        /// This is a 42-byte row. It has two unsigned 32-bit gold bounds at 0 and 4, four bytes at
        /// 8–11 and five 16-bit values at 12–21. Four category bytes at 22–25 are followed by eight
        /// 16-bit item IDs from 26 through 40.
        /// </summary>
        public static BTL_ChBtlRewardSet ReadBTL_ChBtlRewardSet(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_ChBtlRewardSet table = new BTL_ChBtlRewardSet();
            table.Id = itemId;
            // Gold bounds are read as unsigned 32-bit values, so amounts above int.MaxValue are
            // kept, unlike the signed int32 used for string offsets and camera coordinates.
            table.GoldMin = BitConverter.ToUInt32(file, itemOffset + 0);
            table.GoldMax = BitConverter.ToUInt32(file, itemOffset + 4);
            table.GoldPopMin = file[itemOffset + 8];
            table.GoldPopMax = file[itemOffset + 9];
            table.ItemNumMin = file[itemOffset + 10];
            table.ItemNumMax = file[itemOffset + 11];
            table.ItemValueMin = BitConverter.ToUInt16(file, itemOffset + 12);
            table.ItemValueMax = BitConverter.ToUInt16(file, itemOffset + 14);
            table.ItemValueMin2 = BitConverter.ToUInt16(file, itemOffset + 16);
            table.ItemValueMax2 = BitConverter.ToUInt16(file, itemOffset + 18);
            table.AppointItem = BitConverter.ToUInt16(file, itemOffset + 20);
            table.UpCategory1 = file[itemOffset + 22];
            table.UpCategory2 = file[itemOffset + 23];
            table.DownCategory1 = file[itemOffset + 24];
            table.DownCategory2 = file[itemOffset + 25];
            // Up IDs occupy 26–33 and Down IDs 34–41, each 2 bytes, so DownItemID4 is the last
            // field, at 40–41.
            table.UpItemID1 = BitConverter.ToUInt16(file, itemOffset + 26);
            table.UpItemID2 = BitConverter.ToUInt16(file, itemOffset + 28);
            table.UpItemID3 = BitConverter.ToUInt16(file, itemOffset + 30);
            table.UpItemID4 = BitConverter.ToUInt16(file, itemOffset + 32);
            table.DownItemID1 = BitConverter.ToUInt16(file, itemOffset + 34);
            table.DownItemID2 = BitConverter.ToUInt16(file, itemOffset + 36);
            table.DownItemID3 = BitConverter.ToUInt16(file, itemOffset + 38);
            table.DownItemID4 = BitConverter.ToUInt16(file, itemOffset + 40);
            return table;
        }
        /// <summary>
        /// This is a 5-byte row: unsigned 16-bit Score and Cube at 0 and 2, then the CubeDiv byte
        /// at 4.
        /// </summary>
        public static BTL_ChBtlScore ReadBTL_ChBtlScore(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            BTL_ChBtlScore table = new BTL_ChBtlScore();
            table.Id = itemId;
            table.Score = BitConverter.ToUInt16(file, itemOffset + 0);
            table.Cube = BitConverter.ToUInt16(file, itemOffset + 2);
            table.CubeDiv = file[itemOffset + 4];
            return table;
        }
    }
}
