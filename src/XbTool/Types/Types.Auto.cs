/*
 * Defines row classes for data tables, one class per region, with public fields and no methods, so
 * nothing here computes, validates or shares state. Every class is marked Serializable and
 * BdatType, and every non-empty class starts with an int Id. Most keys and counts are byte, ushort
 * or uint, and each width limits what a row can hold. Three classes pair a numeric key with a
 * typed reference of the same name plus a leading underscore. No code here keeps the two in step.
 * The pairs are BTL_Condition to FLD_ConditionList, BTL_EnBook to CHR_EnArrange, and BTL_Enhance
 * to BTL_EnhanceEff.
 */
using System;
using XbTool;

namespace XbTool.Types
{
    #region BTL_Condition

    /// <summary>
    /// One condition row. FLD_CondID holds the raw key and _FLD_CondID can hold a whole
    /// FLD_ConditionList row. Under runtime binary serialization, a non-null _FLD_CondID puts that
    /// row into the same object graph. FLD_ConditionList is also marked Serializable. Any type
    /// later used for such a reference field must be marked too, or serializing the graph throws.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Condition
    {
        /// <summary>
        /// Id is an int, but keys that point at rows elsewhere in this file are mostly ushort. A
        /// ushort tops out at 65535. A row whose Id is 70000 can therefore be stored here, but no
        /// ushort field such as FLD_CondID can refer to it.
        /// </summary>
        public int Id;
        public ushort FLD_CondID;
        public ushort Param01;
        /// <summary>
        /// Has no initializer, so a newly built instance holds null here while FLD_CondID holds 0.
        /// Setting one of the two fields leaves the other unchanged. Code that reads _FLD_CondID
        /// needs a null check unless something has filled it.
        /// </summary>
        public FLD_ConditionList _FLD_CondID;
    }

    #endregion

    #region BTL_Dr_IdeaUpType

    /// <summary>
    /// Four byte fields, each limited to 0 through 255. Adding to one promotes the sum to int, so
    /// storing it back needs a cast. In an unchecked context, (byte)(255 + 1) gives 0, not 256.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Dr_IdeaUpType
    {
        public int Id;
        public byte IdeaBlue;
        public byte IdeaRed;
        public byte IdeaWhite;
        public byte IdeaBlack;
    }

    #endregion

    #region BTL_EnBook

    /// <summary>
    /// Holds the raw enemy key in BaseEnemyID and room for a CHR_EnArrange object in _BaseEnemyID.
    /// CHR_EnArrange declares no fields, so even a filled reference carries no row values in this
    /// file.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_EnBook
    {
        public int Id;
        public ushort BaseEnemyID;
        /// <summary>
        /// BOOK_POP_TIME is a uint and BOOK_popWeather is a byte. These are the same widths as
        /// POP_TIME and popWeather in FLD_EnemyWave and the ma*_FLD_EnemyPop classes, so values
        /// copied between them need no conversion.
        /// </summary>
        public uint BOOK_POP_TIME;
        public byte BOOK_popWeather;
        public CHR_EnArrange _BaseEnemyID;
    }

    #endregion

    #region BTL_Enhance

    /// <summary>
    /// Holds one enhance row. EnhanceEffect is the ushort key and _EnhanceEffect is the matching
    /// BTL_EnhanceEff object, which has no fields. Param1 and Param2 are floats, so fractional
    /// values survive here, unlike in the byte and ushort columns nearby.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Enhance
    {
        public int Id;
        public ushort EnhanceEffect;
        public float Param1;
        public float Param2;
        /// <summary>
        /// Caption is a ushort like the Caption fields in BTL_Skill_Bl, ITM_BoosterList and
        /// ITM_CollectionList. Those use the same 0 to 65535 range.
        /// </summary>
        public ushort Caption;
        public BTL_EnhanceEff _EnhanceEffect;
    }

    #endregion

    #region BTL_EnhanceEff

    /// <summary>
    /// Declares no fields and not even an Id. An instance reached through
    /// BTL_Enhance._EnhanceEffect tells a reader only whether the reference is null. Serializing
    /// one writes only the type and no member values.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_EnhanceEff
    {
    }

    #endregion

    #region BTL_EnhanceMax

    /// <summary>
    /// A single ushort cap per row. The default is 0 until a value is assigned.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_EnhanceMax
    {
        public int Id;
        public ushort Max;
    }

    #endregion

    #region BTL_HanaPower

    /// <summary>
    /// Three ushort PowerNum fields sit beside three uint EtherNum fields. A PowerNum caps at
    /// 65535, while an EtherNum reaches 4294967295. For example, 100000 fits EtherNum1 but would
    /// not fit PowerNum1.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_HanaPower
    {
        public int Id;
        public ushort PowerNum1;
        public ushort PowerNum2;
        public ushort PowerNum3;
        public uint EtherNum1;
        public uint EtherNum2;
        public uint EtherNum3;
    }

    #endregion

    #region BTL_HealPot

    /// <summary>
    /// Category is a string, so it is null on a new instance. DropRsc and HpRatio are bytes in 0 to
    /// 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_HealPot
    {
        public int Id;
        public byte DropRsc;
        public byte HpRatio;
        public string Category;
    }

    #endregion

    #region BTL_HitCameraParam

    /// <summary>
    /// Six byte fields with lowercase names. type and sub_type are plain fields, not C# keywords,
    /// so they need no @ escape.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_HitCameraParam
    {
        public int Id;
        public byte type;
        public byte sub_type;
        public byte param01;
        public byte param02;
        public byte param03;
        public byte param04;
    }

    #endregion

    #region BTL_HitDirection

    /// <summary>
    /// Four byte fields. DirectFrm and the others cannot go below 0 or above 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_HitDirection
    {
        public int Id;
        public byte DirectType;
        public byte DirectFrm;
        public byte CamType;
        public byte CamAngle;
    }

    #endregion

    #region BTL_HitEffect

    /// <summary>
    /// Holds sixteen numbered short triples, x0/y0/z0 through x15/y15/z15, and two 16-slot arrays.
    /// Each short ranges from -32768 to 32767. The triples are separate fields, not an array, so
    /// code that walks them has to name each field or use reflection on the numbered names.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_HitEffect
    {
        public int Id;
        public short x0;
        public short y0;
        public short z0;
        public short x1;
        public short y1;
        public short z1;
        public short x2;
        public short y2;
        public short z2;
        public short x3;
        public short y3;
        public short z3;
        public short x4;
        public short y4;
        public short z4;
        public short x5;
        public short y5;
        public short z5;
        public short x6;
        public short y6;
        public short z6;
        public short x7;
        public short y7;
        public short z7;
        public short x8;
        public short y8;
        public short z8;
        public short x9;
        public short y9;
        public short z9;
        public short x10;
        public short y10;
        public short z10;
        public short x11;
        public short y11;
        public short z11;
        public short x12;
        public short y12;
        public short z12;
        public short x13;
        public short y13;
        public short z13;
        public short x14;
        public short y14;
        public short z14;
        public short x15;
        public short y15;
        public short z15;
        /// <summary>
        /// Every new instance gets a 16-element byte array with all slots 0. The field is public
        /// and not readonly, so any caller can replace it with an array of another length. Indexing
        /// slot 15 is then only sure to work while the original array is in place.
        /// </summary>
        public byte[] type = new byte[16];
        /// <summary>
        /// Allocated with 16 slots, each slot null until set. The array has the same count as the
        /// numbered triples, but nothing here ties name[k] or type[k] to xk/yk/zk.
        /// </summary>
        public string[] name = new string[16];
    }

    #endregion

    #region BTL_HitEffectRim

    /// <summary>
    /// One string per row. RimName is null until assigned.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_HitEffectRim
    {
        public int Id;
        public string RimName;
    }

    #endregion

    #region BTL_IrGroupRev

    /// <summary>
    /// Three byte revision values per row, each 0 to 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_IrGroupRev
    {
        public int Id;
        public byte GroupRev1;
        public byte GroupRev2;
        public byte GroupRev3;
    }

    #endregion

    #region BTL_Kizuna

    /// <summary>
    /// KizunaMin and KizunaMax bound a range, but nothing here checks that Min is not above Max.
    /// The five ...Rev fields are ushort, so each takes 0 to 65535.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Kizuna
    {
        public int Id;
        public ushort KizunaMin;
        public ushort KizunaMax;
        public ushort BArtsProbRev;
        public ushort BArtsDamageRev;
        public ushort CriRateRev;
        public ushort MoveSpeedRev;
        public ushort DArtsRecastRev;
    }

    #endregion

    #region BTL_Lv_Rev

    /// <summary>
    /// Revision values come in High/Low pairs for Exp and Damage. Hit has only a Low field and
    /// React only a High field. All six are ushort.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Lv_Rev
    {
        public int Id;
        public ushort ExpRevHigh;
        public ushort ExpRevLow;
        public ushort DamageRevHigh;
        public ushort DamageRevLow;
        public ushort HitRevLow;
        public ushort ReactRevHigh;
    }

    #endregion

    #region BTL_MapRev

    /// <summary>
    /// One map row. It holds a ushort Flag and KizunaCap, an ArtSp byte, nine PCnnAtk/PCnnDef byte
    /// pairs numbered 01 to 09, then ten bools named per character plus nba. The bools default to
    /// false, and the bytes to 0.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_MapRev
    {
        public int Id;
        public ushort Flag;
        public ushort KizunaCap;
        public byte ArtSp;
        public byte PC01Atk;
        public byte PC01Def;
        public byte PC02Atk;
        public byte PC02Def;
        public byte PC03Atk;
        public byte PC03Def;
        public byte PC04Atk;
        public byte PC04Def;
        public byte PC05Atk;
        public byte PC05Def;
        public byte PC06Atk;
        public byte PC06Def;
        public byte PC07Atk;
        public byte PC07Def;
        public byte PC08Atk;
        public byte PC08Def;
        public byte PC09Atk;
        public byte PC09Def;
        /// <summary>
        /// The first eight bool names match the eight string fields of RSC_TypeWpn except for
        /// letter case. Sin2 and nba have no counterpart there.
        /// </summary>
        public bool Rex;
        public bool Nia;
        public bool Sieg;
        public bool Tora;
        public bool Vandamme;
        public bool Melef;
        public bool Sin;
        public bool Metsu;
        public bool Sin2;
        public bool nba;
    }

    #endregion

    #region BTL_NamedList

    /// <summary>
    /// Maps a row Id to one ushort EnemyID.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_NamedList
    {
        public int Id;
        public ushort EnemyID;
    }

    #endregion

    #region BTL_PartyGauge

    /// <summary>
    /// Param is a signed short, so negative values from -32768 are allowed, unlike the ushort Point
    /// in BTL_Points.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_PartyGauge
    {
        public int Id;
        public short Param;
    }

    #endregion

    #region BTL_Points

    [Serializable]
    [BdatType]
    public class BTL_Points
    {
        public int Id;
        public ushort Point;
    }

    #endregion

    #region BTL_PouchBuff

    /// <summary>
    /// Name is a byte here, not a string or a ushort text key. It can only take 0 to 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_PouchBuff
    {
        public int Id;
        public ushort Max;
        public byte Name;
    }

    #endregion

    #region BTL_PouchBuffSet

    /// <summary>
    /// Three slots, each a byte PBuff key with a float parameter. Slot k of the key and slot k of
    /// the parameter share the digit k. Nothing prevents the same key from appearing in two slots.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_PouchBuffSet
    {
        public int Id;
        public byte PBuff1;
        public float PBuffParam1;
        public byte PBuff2;
        public float PBuffParam2;
        public byte PBuff3;
        public float PBuffParam3;
    }

    #endregion

    #region BTL_Reaction

    /// <summary>
    /// After Name (byte), DebugName (string) and Priority (byte) come 24 ushort fields. They cover
    /// six levels, PowLv1 to PowLv6, crossed with four suffixes S, M, L and LL, which gives 6 × 4 =
    /// 24.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Reaction
    {
        public int Id;
        public byte Name;
        public string DebugName;
        public byte Priority;
        public ushort PowLv1_S;
        public ushort PowLv1_M;
        public ushort PowLv1_L;
        public ushort PowLv1_LL;
        public ushort PowLv2_S;
        public ushort PowLv2_M;
        public ushort PowLv2_L;
        public ushort PowLv2_LL;
        public ushort PowLv3_S;
        public ushort PowLv3_M;
        public ushort PowLv3_L;
        public ushort PowLv3_LL;
        public ushort PowLv4_S;
        public ushort PowLv4_M;
        public ushort PowLv4_L;
        public ushort PowLv4_LL;
        public ushort PowLv5_S;
        public ushort PowLv5_M;
        public ushort PowLv5_L;
        public ushort PowLv5_LL;
        public ushort PowLv6_S;
        public ushort PowLv6_M;
        public ushort PowLv6_L;
        public ushort PowLv6_LL;
    }

    #endregion

    #region BTL_SE

    /// <summary>
    /// Two strings and a byte. delivered is a byte, not a bool, so it can hold any value 0 to 255
    /// rather than just two states.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_SE
    {
        public int Id;
        public string PackName;
        public string tag;
        public byte delivered;
    }

    #endregion

    #region BTL_Skill_Bl

    /// <summary>
    /// Name is a ushort key, and DebugName is a readable string. Enhance1 to Enhance5 are ushort
    /// keys. Flag, Tank, Attacker, Healer, Role and MaxLv are bytes, UI and Caption are ushort, and
    /// common is the only bool.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Skill_Bl
    {
        public int Id;
        public ushort Name;
        public string DebugName;
        public ushort Enhance1;
        public ushort Enhance2;
        public ushort Enhance3;
        public ushort Enhance4;
        public ushort Enhance5;
        public byte Flag;
        public byte Tank;
        public byte Attacker;
        public byte Healer;
        public ushort UI;
        public byte Role;
        public byte MaxLv;
        public ushort Caption;
        public bool common;
    }

    #endregion

    #region BTL_Skill_Dr

    /// <summary>
    /// Like BTL_Skill_Bl but with a single Enhance key instead of five, and no role bytes.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Skill_Dr
    {
        public int Id;
        public ushort Name;
        public string DebugName;
        public ushort Enhance;
        public ushort UI;
    }

    #endregion

    #region BTL_Skill_Dr_Table

    /// <summary>
    /// SkillID and NeedSp are ushort. Round, ColumnNum and RowNum are bytes, so each is limited to
    /// 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Skill_Dr_Table
    {
        public int Id;
        public ushort SkillID;
        public ushort NeedSp;
        public byte Round;
        public byte ColumnNum;
        public byte RowNum;
    }

    #endregion

    #region BTL_SpArtsRecast

    /// <summary>
    /// Two byte parameters per row, Param and Param2, both 0 to 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_SpArtsRecast
    {
        public int Id;
        public byte Param;
        public byte Param2;
    }

    #endregion

    #region BTL_Summon

    /// <summary>
    /// Num is a byte, while each of the five arrays is created with exactly 3 slots. Nothing here
    /// links Num to the array lengths. A row with Num 5 still starts with 3 slots, and reading
    /// index 3 would throw IndexOutOfRangeException.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Summon
    {
        public int Id;
        public byte SummonType;
        public ushort LimitRad;
        public byte Num;
        public byte Rate;
        /// <summary>
        /// EnemyID and Unique are ushort arrays of length 3, zero-filled at construction. Being
        /// public and writable, they can be swapped for arrays of another size.
        /// </summary>
        public ushort[] EnemyID = new ushort[3];
        public ushort[] Unique = new ushort[3];
        /// <summary>
        /// PosA, PosB and PosC are three separate short arrays of length 3. They are signed, so
        /// each element can be negative down to -32768.
        /// </summary>
        public short[] PosA = new short[3];
        public short[] PosB = new short[3];
        public short[] PosC = new short[3];
    }

    #endregion

    #region BTL_SystemBalance

    /// <summary>
    /// Param is a signed short and Decimal a byte. They are stored side by side with no code here
    /// combining them.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_SystemBalance
    {
        public int Id;
        public short Param;
        public byte Decimal;
    }

    #endregion

    #region BTL_TestSetting

    /// <summary>
    /// Three repeated groups, Dr1 to Dr3. Each has a byte key, a byte level and three ushort Bl
    /// keys, so the row carries 15 fields after Id.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_TestSetting
    {
        public int Id;
        public byte Dr1;
        public byte Dr1Lv;
        public ushort Dr1Bl1;
        public ushort Dr1Bl2;
        public ushort Dr1Bl3;
        public byte Dr2;
        public byte Dr2Lv;
        public ushort Dr2Bl1;
        public ushort Dr2Bl2;
        public ushort Dr2Bl3;
        public byte Dr3;
        public byte Dr3Lv;
        public ushort Dr3Bl1;
        public ushort Dr3Bl2;
        public ushort Dr3Bl3;
    }

    #endregion

    #region BTL_UCDirect

    /// <summary>
    /// Eight byte fields per row. Names ending in f and the plain Slow, Camera and UIEffType are
    /// all byte, so none can exceed 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_UCDirect
    {
        public int Id;
        public byte Slow;
        public byte Slowf;
        public byte Camera;
        public byte Waitf;
        public byte UIEffType;
        public byte UIStartf;
        public byte UIEndf;
        public byte Voicef;
    }

    #endregion

    #region BTL_UniteCombo

    /// <summary>
    /// StageSum and the bonus fields are bytes. DamageBonusNum, TimeBonusNum and PartyBonusNum
    /// parallel NorDamageBonus, NorTimeBonus and NorPartyBonus by name, with no code linking them.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_UniteCombo
    {
        public int Id;
        public byte StageSum;
        public byte NorDamageBonus;
        public byte NorTimeBonus;
        public byte NorPartyBonus;
        public byte BonusRate;
        public byte Direction;
        public byte DamageBonusNum;
        public byte TimeBonusNum;
        public byte PartyBonusNum;
    }

    #endregion

    #region BTL_VolumeFade

    /// <summary>
    /// A single string per row, null until set.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_VolumeFade
    {
        public int Id;
        public string VolumeName;
    }

    #endregion

    #region BTL_VtxParticle

    [Serializable]
    [BdatType]
    public class BTL_VtxParticle
    {
        public int Id;
        public string Name;
    }

    #endregion

    #region BTL_Wpn_En

    /// <summary>
    /// RscR and RscL are ushort keys. TypeRange and Stability are bytes, and Damage is a ushort up
    /// to 65535.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Wpn_En
    {
        public int Id;
        public ushort RscR;
        public ushort RscL;
        public byte TypeRange;
        public ushort Damage;
        public byte Stability;
    }

    #endregion

    #region CAM_MaxLevel

    /// <summary>
    /// Shares RevReset, RevAuto and ZoomSpeed with CAM_Params but has one RotSpeed byte. CAM_Params
    /// splits rotation into YawRotSpeed and PitchRotSpeed.
    /// </summary>
    [Serializable]
    [BdatType]
    public class CAM_MaxLevel
    {
        public int Id;
        public byte RevReset;
        public byte RevAuto;
        public byte RotSpeed;
        public byte ZoomSpeed;
    }

    #endregion

    #region CAM_Params

    /// <summary>
    /// Five byte fields. Moving a value from CAM_MaxLevel.RotSpeed here means choosing between, or
    /// filling both of, YawRotSpeed and PitchRotSpeed.
    /// </summary>
    [Serializable]
    [BdatType]
    public class CAM_Params
    {
        public int Id;
        public byte RevReset;
        public byte RevAuto;
        public byte YawRotSpeed;
        public byte PitchRotSpeed;
        public byte ZoomSpeed;
    }

    #endregion

    #region CHR_EnArrange

    /// <summary>
    /// Declares no fields. BTL_EnBook._BaseEnemyID holds this type, so a filled reference adds no
    /// values beyond its presence.
    /// </summary>
    [Serializable]
    [BdatType]
    public class CHR_EnArrange
    {
    }

    #endregion

    #region EVT_listDeb01

    /// <summary>
    /// The widest of the four EVT_list classes. It carries every field the others have, plus cssnd,
    /// which only it has, and nextIDtheater, which it shares only with EVT_listQst01. Copying a row
    /// from this class into another loses at least cssnd.
    /// </summary>
    [Serializable]
    [BdatType]
    public class EVT_listDeb01
    {
        public int Id;
        public string evtName;
        public string mstxt;
        public ushort setupID;
        public ushort chgStID;
        public ushort chgEdID;
        public byte category;
        public byte weather;
        /// <summary>
        /// clock is a string, so it is null by default. It is not compared numerically anywhere
        /// here, unlike the ushort and uint time fields in other classes.
        /// </summary>
        public string clock;
        public byte clockStop;
        public byte cloud;
        public byte text;
        public byte opFadeOutEnable;
        public ushort opFadeOut;
        public ushort opFadeWait;
        public byte opFadeInEnable;
        public ushort opFadeIn;
        /// <summary>
        /// Fade colours are three bytes per phase: opFadeColR/G/B and edFadeColR/G/B, each 0 to
        /// 255. Each Enable field is also a byte, not a bool.
        /// </summary>
        public byte opFadeColR;
        public byte opFadeColG;
        public byte opFadeColB;
        public byte edFadeOutEnable;
        public ushort edFadeOut;
        public ushort edFadeWait;
        public byte edFadeInEnable;
        public ushort edFadeIn;
        public byte edFadeColR;
        public byte edFadeColG;
        public byte edFadeColB;
        public ushort stFormID;
        public ushort edFormID;
        public byte opBgm;
        public byte edBgm;
        public byte hideNpc;
        public byte hideEne;
        public byte hideMob;
        public byte hideMap;
        public ushort outsiderOpt;
        public byte outsiderEnable;
        public byte outsiderType;
        /// <summary>
        /// Outsider and listen positions are floats. outsiderR, zoneR and centerR hold a fourth
        /// float alongside each X/Y/Z set, while listen has only X/Y/Z.
        /// </summary>
        public float outsiderX;
        public float outsiderY;
        public float outsiderZ;
        public float outsiderR;
        public byte listenType;
        public float listenX;
        public float listenY;
        public float listenZ;
        public ushort nextID;
        public ushort zoneID;
        public float zoneX;
        public float zoneY;
        public float zoneZ;
        public float zoneR;
        public byte chapID;
        public ushort linkID;
        public byte jijiDisp;
        public ushort wpnDisp;
        public ushort colFilterNear;
        public ushort colFilterFar;
        public ushort envSeam;
        public string evtLight;
        public byte hood;
        public byte voice;
        /// <summary>
        /// cssnd appears only in EVT_listDeb01 among the EVT_list classes.
        /// </summary>
        public byte cssnd;
        public ushort centerID;
        public float centerX;
        public float centerY;
        public float centerZ;
        public float centerR;
        public ushort centerForm;
        public string scriptName;
        public int scriptStartId;
        /// <summary>
        /// nextIDtheater is a ushort and exists here and in EVT_listQst01 only.
        /// </summary>
        public ushort nextIDtheater;
        public float toneMap;
    }

    #endregion

    #region EVT_listFev01

    /// <summary>
    /// Same layout as EVT_listDeb01 up to voice, without cssnd. It keeps the center block and
    /// toneMap but has no nextIDtheater.
    /// </summary>
    [Serializable]
    [BdatType]
    public class EVT_listFev01
    {
        public int Id;
        public string evtName;
        public string mstxt;
        public ushort setupID;
        public ushort chgStID;
        public ushort chgEdID;
        public byte category;
        public byte weather;
        public string clock;
        public byte clockStop;
        public byte cloud;
        public byte text;
        public byte opFadeOutEnable;
        public ushort opFadeOut;
        public ushort opFadeWait;
        public byte opFadeInEnable;
        public ushort opFadeIn;
        public byte opFadeColR;
        public byte opFadeColG;
        public byte opFadeColB;
        public byte edFadeOutEnable;
        public ushort edFadeOut;
        public ushort edFadeWait;
        public byte edFadeInEnable;
        public ushort edFadeIn;
        public byte edFadeColR;
        public byte edFadeColG;
        public byte edFadeColB;
        public ushort stFormID;
        public ushort edFormID;
        public byte opBgm;
        public byte edBgm;
        public byte hideNpc;
        public byte hideEne;
        public byte hideMob;
        public byte hideMap;
        public ushort outsiderOpt;
        public byte outsiderEnable;
        public byte outsiderType;
        public float outsiderX;
        public float outsiderY;
        public float outsiderZ;
        public float outsiderR;
        public byte listenType;
        public float listenX;
        public float listenY;
        public float listenZ;
        public ushort nextID;
        public ushort zoneID;
        public float zoneX;
        public float zoneY;
        public float zoneZ;
        public float zoneR;
        public byte chapID;
        public ushort linkID;
        public byte jijiDisp;
        public ushort wpnDisp;
        public ushort colFilterNear;
        public ushort colFilterFar;
        public ushort envSeam;
        public string evtLight;
        public byte hood;
        public byte voice;
        public ushort centerID;
        public float centerX;
        public float centerY;
        public float centerZ;
        public float centerR;
        public ushort centerForm;
        public string scriptName;
        public int scriptStartId;
        public float toneMap;
    }

    #endregion

    #region EVT_listList

    /// <summary>
    /// Each row names three seat strings, listSeat, setupSeat and chgSeat, along with byte type,
    /// chap and target.
    /// </summary>
    [Serializable]
    [BdatType]
    public class EVT_listList
    {
        public int Id;
        public byte type;
        public byte chap;
        public string listSeat;
        public string setupSeat;
        public string chgSeat;
        public byte target;
    }

    #endregion

    #region EVT_listQst01

    /// <summary>
    /// Matches EVT_listDeb01 field for field except that it lacks cssnd. It keeps nextIDtheater and
    /// toneMap.
    /// </summary>
    [Serializable]
    [BdatType]
    public class EVT_listQst01
    {
        public int Id;
        public string evtName;
        public string mstxt;
        public ushort setupID;
        public ushort chgStID;
        public ushort chgEdID;
        public byte category;
        public byte weather;
        public string clock;
        public byte clockStop;
        public byte cloud;
        public byte text;
        public byte opFadeOutEnable;
        public ushort opFadeOut;
        public ushort opFadeWait;
        public byte opFadeInEnable;
        public ushort opFadeIn;
        public byte opFadeColR;
        public byte opFadeColG;
        public byte opFadeColB;
        public byte edFadeOutEnable;
        public ushort edFadeOut;
        public ushort edFadeWait;
        public byte edFadeInEnable;
        public ushort edFadeIn;
        public byte edFadeColR;
        public byte edFadeColG;
        public byte edFadeColB;
        public ushort stFormID;
        public ushort edFormID;
        public byte opBgm;
        public byte edBgm;
        public byte hideNpc;
        public byte hideEne;
        public byte hideMob;
        public byte hideMap;
        public ushort outsiderOpt;
        public byte outsiderEnable;
        public byte outsiderType;
        public float outsiderX;
        public float outsiderY;
        public float outsiderZ;
        public float outsiderR;
        public byte listenType;
        public float listenX;
        public float listenY;
        public float listenZ;
        public ushort nextID;
        public ushort zoneID;
        public float zoneX;
        public float zoneY;
        public float zoneZ;
        public float zoneR;
        public byte chapID;
        public ushort linkID;
        public byte jijiDisp;
        public ushort wpnDisp;
        public ushort colFilterNear;
        public ushort colFilterFar;
        public ushort envSeam;
        public string evtLight;
        public byte hood;
        public byte voice;
        public ushort centerID;
        public float centerX;
        public float centerY;
        public float centerZ;
        public float centerR;
        public ushort centerForm;
        public string scriptName;
        public int scriptStartId;
        public ushort nextIDtheater;
        public float toneMap;
    }

    #endregion

    #region EVT_listTlk01

    /// <summary>
    /// The narrowest EVT_list class. After voice it goes straight to scriptName and scriptStartId,
    /// with no center fields, no nextIDtheater and no toneMap.
    /// </summary>
    [Serializable]
    [BdatType]
    public class EVT_listTlk01
    {
        public int Id;
        public string evtName;
        public string mstxt;
        public ushort setupID;
        public ushort chgStID;
        public ushort chgEdID;
        public byte category;
        public byte weather;
        public string clock;
        public byte clockStop;
        public byte cloud;
        public byte text;
        public byte opFadeOutEnable;
        public ushort opFadeOut;
        public ushort opFadeWait;
        public byte opFadeInEnable;
        public ushort opFadeIn;
        public byte opFadeColR;
        public byte opFadeColG;
        public byte opFadeColB;
        public byte edFadeOutEnable;
        public ushort edFadeOut;
        public ushort edFadeWait;
        public byte edFadeInEnable;
        public ushort edFadeIn;
        public byte edFadeColR;
        public byte edFadeColG;
        public byte edFadeColB;
        public ushort stFormID;
        public ushort edFormID;
        public byte opBgm;
        public byte edBgm;
        public byte hideNpc;
        public byte hideEne;
        public byte hideMob;
        public byte hideMap;
        public ushort outsiderOpt;
        public byte outsiderEnable;
        public byte outsiderType;
        public float outsiderX;
        public float outsiderY;
        public float outsiderZ;
        public float outsiderR;
        public byte listenType;
        public float listenX;
        public float listenY;
        public float listenZ;
        public ushort nextID;
        public ushort zoneID;
        public float zoneX;
        public float zoneY;
        public float zoneZ;
        public float zoneR;
        public byte chapID;
        public ushort linkID;
        public byte jijiDisp;
        public ushort wpnDisp;
        public ushort colFilterNear;
        public ushort colFilterFar;
        public ushort envSeam;
        public string evtLight;
        public byte hood;
        public byte voice;
        public string scriptName;
        public int scriptStartId;
    }

    #endregion

    #region EVT_nearfar

    /// <summary>
    /// near and far are floats, and nothing here checks that near is below far.
    /// </summary>
    [Serializable]
    [BdatType]
    public class EVT_nearfar
    {
        public int Id;
        public string name;
        public float near;
        public float far;
    }

    #endregion

    #region EVT_randtype

    /// <summary>
    /// Declares both Id (int) and id (string). C# treats them as two distinct fields because names
    /// are case-sensitive. Serializers that match member names case-insensitively could treat them
    /// as the same.
    /// </summary>
    [Serializable]
    [BdatType]
    public class EVT_randtype
    {
        public int Id;
        public string name;
        public short value;
        public string id;
    }

    #endregion

    #region EVT_setup

    /// <summary>
    /// objType is an sbyte here but a byte in EVT_setupB. The same stored bit pattern reads as -1
    /// in this class and as 255 in EVT_setupB.
    /// </summary>
    [Serializable]
    [BdatType]
    public class EVT_setup
    {
        public int Id;
        public string setupName;
        public string objName;
        public sbyte objType;
        public string objID;
        public string objModel;
        public string wpnBlade;
    }

    #endregion

    #region EVT_setupB

    /// <summary>
    /// Same six fields as EVT_setup, with objType widened to an unsigned byte. Copying a negative
    /// sbyte into it needs an explicit cast, which wraps -1 to 255 in an unchecked context.
    /// </summary>
    [Serializable]
    [BdatType]
    public class EVT_setupB
    {
        public int Id;
        public string setupName;
        public string objName;
        public byte objType;
        public string objID;
        public string objModel;
        public string wpnBlade;
    }

    #endregion

    #region FacialConfig

    /// <summary>
    /// brow, eye and lip each pair a short type with a float weight. facial_blend and talk_blend
    /// are shorts, and the talk head and lip settings are float weight and speed pairs.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FacialConfig
    {
        public int Id;
        public string name;
        public short brow_type;
        public float brow_weight;
        public short eye_type;
        public float eye_weight;
        public short lip_type;
        public float lip_weight;
        public short facial_blend;
        public float talk_head_weight;
        public float talk_head_speed;
        public float talk_lip_weight;
        public float talk_lip_speed;
        public short talk_blend;
    }

    #endregion

    #region FLD_Achievement

    /// <summary>
    /// StatsID is a ushort key, and Count is a uint, so it reaches 4294967295. DebugName is a
    /// string.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_Achievement
    {
        public int Id;
        public ushort StatsID;
        public uint Count;
        public string DebugName;
    }

    #endregion

    #region FLD_AchievementList

    /// <summary>
    /// Title, Icon, Task, VoiceCategory, AfterVoice and IdeaValue are ushort. Category, Difficulty
    /// and IdeaCategory are bytes.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_AchievementList
    {
        public int Id;
        public ushort Title;
        public byte Category;
        public ushort Icon;
        public ushort Task;
        public ushort VoiceCategory;
        public ushort AfterVoice;
        public byte Difficulty;
        public byte IdeaCategory;
        public ushort IdeaValue;
    }

    #endregion

    #region FLD_AchievementSet

    /// <summary>
    /// Category and AbilityLevel are bytes, followed by five ushort AchievementID slots numbered 1
    /// to 5.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_AchievementSet
    {
        public int Id;
        public byte Category;
        public byte AbilityLevel;
        public ushort AchievementID1;
        public ushort AchievementID2;
        public ushort AchievementID3;
        public ushort AchievementID4;
        public ushort AchievementID5;
    }

    #endregion

    #region FLD_actorSE

    /// <summary>
    /// Distances are float max_volume_Dist and min_volume_Dist, and volumes are byte volumeMAX and
    /// volumeMIN. Nothing checks that each max is at least its min. offsetX/Y/Z are floats.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_actorSE
    {
        public int Id;
        public string LOD;
        public byte se_type;
        public ushort seName;
        public float max_volume_Dist;
        public float min_volume_Dist;
        public byte volumeMAX;
        public byte volumeMIN;
        public float offsetX;
        public float offsetY;
        public float offsetZ;
    }

    #endregion

    #region FLD_AddItem

    /// <summary>
    /// Three item slots. ItemIDk is a ushort and ItemNumberk is an sbyte, so a count can range from
    /// -128 to 127. A count of 200 does not fit.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_AddItem
    {
        public int Id;
        public ushort ItemID1;
        public sbyte ItemNumber1;
        public ushort ItemID2;
        public sbyte ItemNumber2;
        public ushort ItemID3;
        public sbyte ItemNumber3;
    }

    #endregion

    #region FLD_AntiBladeArea

    /// <summary>
    /// name is a string, and BTL_MapRevId is a ushort. The name suggests a link to BTL_MapRev, but
    /// no reference field holds such a row.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_AntiBladeArea
    {
        public int Id;
        public string name;
        public ushort BTL_MapRevId;
    }

    #endregion

    #region FLD_BattleChallange

    /// <summary>
    /// QuestFlag is a ushort, but QuestFlagMin and QuestFlagMax are bytes limited to 255.
    /// ScenarioFlagMin and ScenarioFlagMax are ushort. The same width split recurs in every class
    /// with these five fields.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_BattleChallange
    {
        public int Id;
        public string name;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort Condition;
    }

    #endregion

    #region FLD_BladePop

    /// <summary>
    /// TimeRange here is a ushort, while FLD_ConditionEnv.TimeRange is a uint. Values above 65535
    /// fit only the latter.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_BladePop
    {
        public int Id;
        public string name;
        public byte BladeSizeCheck;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort TimeRange;
        public ushort Condition;
        public ushort Mot;
        public byte NpcTurn;
        public byte LookAt;
        public ushort LookAtRange;
        public ushort BattleReaction;
        public ushort BattleMot;
        /// <summary>
        /// Visible_XZ, Visible_Y, Invisible_XZ and Invisible_Y are ushort. No code here orders
        /// visible against invisible values.
        /// </summary>
        public ushort Visible_XZ;
        public ushort Visible_Y;
        public ushort Invisible_XZ;
        public ushort Invisible_Y;
    }

    #endregion

    #region FLD_BtnChallenge

    /// <summary>
    /// Four ushort values per row: Start, Speed, Gsuccess and Success.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_BtnChallenge
    {
        public int Id;
        public ushort Start;
        public ushort Speed;
        public ushort Gsuccess;
        public ushort Success;
    }

    #endregion

    #region FLD_CampPop

    /// <summary>
    /// ConditionID and CampPointName are ushort keys beside a string name.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_CampPop
    {
        public int Id;
        public string name;
        public ushort ConditionID;
        public ushort CampPointName;
    }

    #endregion

    #region FLD_ClimbingPOP

    /// <summary>
    /// Adds OP_gimmickType (byte), OP_gimmickID (ushort) and climiconRadius (ushort) to the usual
    /// scenario, quest and condition fields.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ClimbingPOP
    {
        public int Id;
        public string name;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort Condition;
        public byte OP_gimmickType;
        public ushort OP_gimmickID;
        public ushort climiconRadius;
    }

    #endregion

    #region FLD_CollectionTable

    /// <summary>
    /// randitmPopMin and randitmPopMax are bytes. The four item slots pair a ushort itmkID with a
    /// byte itmkPer. Gold bounds are uint, and gold pop bounds are bytes. None of the Min/Max pairs
    /// is checked for order.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_CollectionTable
    {
        public int Id;
        public ushort FSID;
        public byte randitmPopMin;
        public byte randitmPopMax;
        public ushort itm1ID;
        public byte itm1Per;
        public ushort itm2ID;
        public byte itm2Per;
        public ushort itm3ID;
        public byte itm3Per;
        public ushort itm4ID;
        public byte itm4Per;
        /// <summary>
        /// goldMin and goldMax are uint, so they reach 4294967295, while goldPopMin and goldPopMax
        /// stop at 255.
        /// </summary>
        public uint goldMin;
        public uint goldMax;
        public byte goldPopMin;
        public byte goldPopMax;
        public byte rsc_paramID;
    }

    #endregion

    #region FLD_ConditionAchievement

    /// <summary>
    /// A ushort AchievementSetID with a byte Value.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionAchievement
    {
        public int Id;
        public ushort AchievementSetID;
        public byte Value;
    }

    #endregion

    #region FLD_ConditionEnv

    /// <summary>
    /// TimeRange and Weather are uint here, wider than the ushort TimeRange in FLD_BladePop and the
    /// NpcPop classes. CloudHeight is a byte.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionEnv
    {
        public int Id;
        public uint TimeRange;
        public uint Weather;
        public byte CloudHeight;
    }

    #endregion

    #region FLD_ConditionFieldSkiiLevel

    /// <summary>
    /// A ushort FieldSkillID with a byte Level, so levels stop at 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionFieldSkiiLevel
    {
        public int Id;
        public ushort FieldSkillID;
        public byte Level;
    }

    #endregion

    #region FLD_ConditionFlag

    /// <summary>
    /// FlagMin and FlagMax are ushort, unlike the byte QuestFlagMin and QuestFlagMax elsewhere. A
    /// bound of 1000 fits here but not in a QuestFlag pair.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionFlag
    {
        public int Id;
        public byte FlagType;
        public ushort FlagID;
        public ushort FlagMin;
        public ushort FlagMax;
    }

    #endregion

    #region FLD_ConditionIdea

    /// <summary>
    /// Four byte idea levels sit beside ushort PCID, Compatibility and TrustPoint.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionIdea
    {
        public int Id;
        public ushort PCID;
        public byte IdeaLevelBlue;
        public byte IdeaLevelRed;
        public byte IdeaLevelWhite;
        public byte IdeaLevelBlack;
        public ushort Compatibility;
        public ushort TrustPoint;
    }

    #endregion

    #region FLD_ConditionItem

    /// <summary>
    /// Number is a byte, so counts stop at 255. ItemID is a ushort.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionItem
    {
        public int Id;
        public byte ItemCategory;
        public ushort ItemID;
        public byte Number;
    }

    #endregion

    #region FLD_ConditionLevel

    /// <summary>
    /// PCID is a ushort and Level a byte.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionLevel
    {
        public int Id;
        public ushort PCID;
        public byte Level;
    }

    #endregion

    #region FLD_ConditionList

    /// <summary>
    /// After a byte Premise come eight numbered slots, each a byte ConditionTypek and a ushort
    /// Conditionk. BTL_Condition._FLD_CondID is declared with this type.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionList
    {
        public int Id;
        public byte Premise;
        public byte ConditionType1;
        public ushort Condition1;
        public byte ConditionType2;
        public ushort Condition2;
        public byte ConditionType3;
        public ushort Condition3;
        public byte ConditionType4;
        public ushort Condition4;
        public byte ConditionType5;
        public ushort Condition5;
        public byte ConditionType6;
        public ushort Condition6;
        public byte ConditionType7;
        public ushort Condition7;
        public byte ConditionType8;
        public ushort Condition8;
    }

    #endregion

    #region FLD_ConditionMapGimmick

    /// <summary>
    /// A ushort MapGimmickID and a byte EndCheck.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionMapGimmick
    {
        public int Id;
        public ushort MapGimmickID;
        public byte EndCheck;
    }

    #endregion

    #region FLD_ConditionNamed

    /// <summary>
    /// A ushort Named and a byte Difficult.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionNamed
    {
        public int Id;
        public ushort Named;
        public byte Difficult;
    }

    #endregion

    #region FLD_ConditionPT

    /// <summary>
    /// A byte Category and three ushort PCID slots.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionPT
    {
        public int Id;
        public byte Category;
        public ushort PCID1;
        public ushort PCID2;
        public ushort PCID3;
    }

    #endregion

    #region FLD_ConditionQuest

    /// <summary>
    /// Two positive sets, QuestFlagk with byte Min and Max, and two negated sets, NotQuestFlagk
    /// with byte Min and Max. That makes twelve fields after Id, laid out as ushort, byte, byte
    /// repeated four times.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionQuest
    {
        public int Id;
        public ushort QuestFlag1;
        public byte QuestFlagMin1;
        public byte QuestFlagMax1;
        public ushort QuestFlag2;
        public byte QuestFlagMin2;
        public byte QuestFlagMax2;
        public ushort NotQuestFlag1;
        public byte NotQuestFlagMin1;
        public byte NotQuestFlagMax1;
        public ushort NotQuestFlag2;
        public byte NotQuestFlagMin2;
        public byte NotQuestFlagMax2;
    }

    #endregion

    #region FLD_ConditionScenario

    /// <summary>
    /// Four ushort bounds: ScenarioMin, ScenarioMax, NotScenarioMin and NotScenarioMax. Nothing
    /// checks their order.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ConditionScenario
    {
        public int Id;
        public ushort ScenarioMin;
        public ushort ScenarioMax;
        public ushort NotScenarioMin;
        public ushort NotScenarioMax;
    }

    #endregion

    #region FLD_DMGFloor

    /// <summary>
    /// DMG_interval is a float. Pc_dmg and EN_dmg are bytes, and Condition, MAPID and attributeID
    /// are ushort.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_DMGFloor
    {
        public int Id;
        public ushort Condition;
        public ushort MAPID;
        public ushort attributeID;
        public float DMG_interval;
        public byte Pc_dmg;
        public byte EN_dmg;
    }

    #endregion

    #region FLD_DMGGimmick

    /// <summary>
    /// Besides Condition, it carries a separate DEPOP trio: gimmick type (byte), gimmick id
    /// (ushort) and DEPOP_Condition (ushort). dmggim_nextwait is a signed short, while
    /// FLD_DoorGimmick uses a float door_nextwait.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_DMGGimmick
    {
        public int Id;
        public string name;
        public ushort Condition;
        public byte DEPOP_gimmickType;
        public ushort DEPOP_gimmickID;
        public ushort DEPOP_Condition;
        public float DMG_interval;
        public byte Pc_dmg;
        public byte EN_dmg;
        /// <summary>
        /// effect_name is a string, but SE_name is a byte. effect_disp_r is a ushort and
        /// effect_release_r a byte, so the two radii have different ceilings, 65535 and 255.
        /// </summary>
        public string effect_name;
        public byte SE_name;
        public byte volumeMAX;
        public byte volumeMIN;
        public ushort effect_disp_r;
        public byte effect_release_r;
        public short dmggim_nextwait;
    }

    #endregion

    #region FLD_DoorGimmick

    /// <summary>
    /// Open and close sides mirror each other. Each has a ushort SE, a byte SE size, a string
    /// camera gimmick id and a byte camera attribute. A separate sp_close camera pair and an SPOP
    /// gimmick pair follow. door_nextwait is a float.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_DoorGimmick
    {
        public int Id;
        public string name;
        public ushort Condition;
        public byte gimmickType;
        public ushort gimmickID;
        public byte OP_gimmickType;
        public ushort OP_gimmickID;
        public byte response_type;
        public byte response_CHR;
        public ushort tgtMSG_ID;
        public ushort nameRadius;
        public ushort offsetID;
        public ushort LODmodel;
        public ushort missMSG_ID;
        public byte flag;
        public ushort open_SE;
        public byte open_SE_size;
        public string open_camGim_ID;
        public byte open_camGim_ATR;
        public ushort close_SE;
        public byte close_SE_size;
        public string close_camGim_ID;
        public byte close_camGim_ATR;
        public float door_nextwait;
        public byte SPOP_gimmickType;
        public ushort SPOP_gimmickID;
        public string sp_close_camGim_ID;
        public byte sp_close_camGim_ATR;
        /// <summary>
        /// Five bools close the row, each false unless set.
        /// </summary>
        public bool open_LODanime;
        public bool open_SE_type;
        public bool close_LODanime;
        public bool close_SE_type;
        public bool gmkCamPos;
    }

    #endregion

    #region FLD_EffectPop

    [Serializable]
    [BdatType]
    public class FLD_EffectPop
    {
        public int Id;
        public string name;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort Condition;
    }

    #endregion

    #region FLD_ElevatorGimmick

    /// <summary>
    /// Call and lift switches each have a message id, radius and offset id, all ushort.
    /// LiftMinVolDist and LiftMaxVolDist are bytes. call_liftspeed is a float, and
    /// elevator_nextwait is a signed short.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ElevatorGimmick
    {
        public int Id;
        public string name;
        public ushort OP_Condition;
        public ushort tgt_callswitchMSG_ID;
        public ushort callnameRadius;
        public ushort call_offsetID;
        public ushort tgt_liftswitchMSG_ID;
        public ushort liftnameRadius;
        public ushort lift_offsetID;
        public ushort LIFTLOD;
        public ushort shtALOD;
        public ushort shtBLOD;
        public ushort switchALOD;
        public ushort switchBLOD;
        public ushort switchSE;
        public ushort shutterSE;
        public ushort LiftStartSE;
        public ushort LiftLoopSE;
        public ushort LiftStopSE;
        public byte LiftMinVolDist;
        public byte LiftMaxVolDist;
        public byte flag;
        public float call_liftspeed;
        public byte mapjump_startPOS;
        public ushort missMSG_ID;
        public short elevator_nextwait;
        public ushort liftAMapJumpId;
        public ushort liftBMapJumpId;
        /// <summary>
        /// shutterfade and lift_reverse are bools that default to false.
        /// </summary>
        public bool shutterfade;
        public bool lift_reverse;
    }

    #endregion

    #region FLD_ENActMove

    /// <summary>
    /// Twenty fields follow Id. Most are byte percentages or times with _Per and _Time suffixes.
    /// Dir_Line and Dir_Curve are ushort. Dis_Min and Dis_Max are byte bounds with no order check.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_ENActMove
    {
        public int Id;
        public byte actIDL_Per;
        public byte actMove_Per;
        public byte IDL_Per;
        public byte IDL_Time;
        public byte UIDL1_Per;
        public byte UIDL2_Per;
        public byte ExIDL1_Per;
        public byte ExIDL1_Time;
        public byte ExIDL2_Per;
        public byte ExIDL2_Time;
        public byte actIDL_Atr;
        public byte walk_Per;
        public byte run_Per;
        public byte Dir_Per;
        public ushort Dir_Line;
        public ushort Dir_Curve;
        public byte Dis_Min;
        public byte Dis_Max;
        public byte fldEne_Param;
        public byte actMove_Atr;
    }

    #endregion

    #region FLD_EnemyGroup

    /// <summary>
    /// Twelve ushort EnemyID fields numbered 1 to 12, held as separate fields rather than an array.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_EnemyGroup
    {
        public int Id;
        public ushort EnemyID1;
        public ushort EnemyID2;
        public ushort EnemyID3;
        public ushort EnemyID4;
        public ushort EnemyID5;
        public ushort EnemyID6;
        public ushort EnemyID7;
        public ushort EnemyID8;
        public ushort EnemyID9;
        public ushort EnemyID10;
        public ushort EnemyID11;
        public ushort EnemyID12;
    }

    #endregion

    #region FLD_EnemyWave

    /// <summary>
    /// Shares its first fourteen members, Id through waitTime, with FLD_EnemyWaveIra. instanceMax
    /// and onlyOnce are bytes, not bool and int, so onlyOnce can hold any value 0 to 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_EnemyWave
    {
        public int Id;
        public string name;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort Condition;
        public uint POP_TIME;
        public byte popWeather;
        public byte instanceMax;
        public byte onlyOnce;
        public ushort gimmick;
        public ushort waitTime;
    }

    #endregion

    #region FLD_EnemyWaveIra

    /// <summary>
    /// Extends the FLD_EnemyWave layout with five more ushort fields: nameRadius, offsetID,
    /// tgtMSG_ID, actionwindowID and sealedStonePopID.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_EnemyWaveIra
    {
        public int Id;
        public string name;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort Condition;
        public uint POP_TIME;
        public byte popWeather;
        public byte instanceMax;
        public byte onlyOnce;
        public ushort gimmick;
        public ushort waitTime;
        public ushort nameRadius;
        public ushort offsetID;
        public ushort tgtMSG_ID;
        public ushort actionwindowID;
        public ushort sealedStonePopID;
    }

    #endregion

    #region FLD_SePop

    /// <summary>
    /// flag, wtrSEType, the gimmick type bytes and the volume bytes are 0 to 255. SEpopTime is a
    /// ushort. se_type and play_once are the only bools.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_SePop
    {
        public int Id;
        public string name;
        public byte flag;
        public ushort seName;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort Condition;
        public ushort SEpopTime;
        public byte wtrSEType;
        public byte gimmickType;
        public ushort gimmickID;
        public byte OP_gimmickType;
        public ushort OP_gimmickID;
        public byte volumeMAX;
        public byte volumeMIN;
        public byte InRoom_volume;
        public bool se_type;
        public bool play_once;
    }

    #endregion

    #region FLD_TimeInfo

    /// <summary>
    /// One ushort msg key per row.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_TimeInfo
    {
        public int Id;
        public ushort msg;
    }

    #endregion

    #region FLD_Tutorial

    /// <summary>
    /// Has ScenarioFlagMin but no ScenarioFlagMax, unlike most rows with scenario bounds.
    /// SysMultiFlag is a byte.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_Tutorial
    {
        public int Id;
        public string name;
        public ushort ScenarioFlagMin;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public byte SysMultiFlag;
    }

    #endregion

    #region FLD_UniquePreset

    /// <summary>
    /// Frequency is a ushort, followed by six slots numbered 0 to 5. Each slot has a ushort Chara,
    /// a byte Motion and a float Delay.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_UniquePreset
    {
        public int Id;
        public ushort Frequency;
        public ushort Chara0;
        public byte Motion0;
        public float Delay0;
        public ushort Chara1;
        public byte Motion1;
        public float Delay1;
        public ushort Chara2;
        public byte Motion2;
        public float Delay2;
        public ushort Chara3;
        public byte Motion3;
        public float Delay3;
        public ushort Chara4;
        public byte Motion4;
        public float Delay4;
        public ushort Chara5;
        public byte Motion5;
        public float Delay5;
    }

    #endregion

    #region FLD_UniqueTable

    /// <summary>
    /// DelayMin and DelayMax are floats with no order check. Probability and FrequencyA, B and C
    /// are ushort.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_UniqueTable
    {
        public int Id;
        public ushort RefID;
        public ushort Probability;
        public float DelayMin;
        public float DelayMax;
        public ushort FrequencyA;
        public ushort FrequencyB;
        public ushort FrequencyC;
    }

    #endregion

    #region FLD_VoiceTable

    /// <summary>
    /// Six string fields, Driver1 to Driver6, each null until set.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_VoiceTable
    {
        public int Id;
        public string Driver1;
        public string Driver2;
        public string Driver3;
        public string Driver4;
        public string Driver5;
        public string Driver6;
    }

    #endregion

    #region FLD_VoiceTableBlade

    /// <summary>
    /// Eleven string fields, Blade1 to Blade11.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_VoiceTableBlade
    {
        public int Id;
        public string Blade1;
        public string Blade2;
        public string Blade3;
        public string Blade4;
        public string Blade5;
        public string Blade6;
        public string Blade7;
        public string Blade8;
        public string Blade9;
        public string Blade10;
        public string Blade11;
    }

    #endregion

    #region FLD_VoiceTableCommon

    /// <summary>
    /// Thirty-two string fields, CommonBlade1 to CommonBlade32.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_VoiceTableCommon
    {
        public int Id;
        public string CommonBlade1;
        public string CommonBlade2;
        public string CommonBlade3;
        public string CommonBlade4;
        public string CommonBlade5;
        public string CommonBlade6;
        public string CommonBlade7;
        public string CommonBlade8;
        public string CommonBlade9;
        public string CommonBlade10;
        public string CommonBlade11;
        public string CommonBlade12;
        public string CommonBlade13;
        public string CommonBlade14;
        public string CommonBlade15;
        public string CommonBlade16;
        public string CommonBlade17;
        public string CommonBlade18;
        public string CommonBlade19;
        public string CommonBlade20;
        public string CommonBlade21;
        public string CommonBlade22;
        public string CommonBlade23;
        public string CommonBlade24;
        public string CommonBlade25;
        public string CommonBlade26;
        public string CommonBlade27;
        public string CommonBlade28;
        public string CommonBlade29;
        public string CommonBlade30;
        public string CommonBlade31;
        public string CommonBlade32;
    }

    #endregion

    #region FLD_VoiceTableRare

    /// <summary>
    /// Forty-three string fields, RareBlade1 to RareBlade43. Adding or removing one changes the
    /// member set seen by reflection or serialization.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_VoiceTableRare
    {
        public int Id;
        public string RareBlade1;
        public string RareBlade2;
        public string RareBlade3;
        public string RareBlade4;
        public string RareBlade5;
        public string RareBlade6;
        public string RareBlade7;
        public string RareBlade8;
        public string RareBlade9;
        public string RareBlade10;
        public string RareBlade11;
        public string RareBlade12;
        public string RareBlade13;
        public string RareBlade14;
        public string RareBlade15;
        public string RareBlade16;
        public string RareBlade17;
        public string RareBlade18;
        public string RareBlade19;
        public string RareBlade20;
        public string RareBlade21;
        public string RareBlade22;
        public string RareBlade23;
        public string RareBlade24;
        public string RareBlade25;
        public string RareBlade26;
        public string RareBlade27;
        public string RareBlade28;
        public string RareBlade29;
        public string RareBlade30;
        public string RareBlade31;
        public string RareBlade32;
        public string RareBlade33;
        public string RareBlade34;
        public string RareBlade35;
        public string RareBlade36;
        public string RareBlade37;
        public string RareBlade38;
        public string RareBlade39;
        public string RareBlade40;
        public string RareBlade41;
        public string RareBlade42;
        public string RareBlade43;
    }

    #endregion

    #region FLD_WarpGimmick

    /// <summary>
    /// fadeIN_Time and fadeOUT_Time are floats, while warp_nextwait is a signed short. FSID,
    /// menuMapImage and the message and offset keys are ushort.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_WarpGimmick
    {
        public int Id;
        public string name;
        public ushort Condition;
        public byte gimmickType;
        public ushort gimmickID;
        public ushort FSID;
        public ushort tgtMSG_ID;
        public ushort nameRadius;
        public ushort offsetID;
        public float fadeIN_Time;
        public float fadeOUT_Time;
        public short warp_nextwait;
        public ushort menuMapImage;
    }

    #endregion

    #region FLD_WeatherInfo

    /// <summary>
    /// A ushort msg key and three strings: eff, snd and sndBegin.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_WeatherInfo
    {
        public int Id;
        public ushort msg;
        public string eff;
        public string snd;
        public string sndBegin;
    }

    #endregion

    #region FLD_wildcardData

    /// <summary>
    /// Holds one float, valueF4, and one ushort, valueU2. Their suffixes match their widths:
    /// four-byte float and two-byte unsigned.
    /// </summary>
    [Serializable]
    [BdatType]
    public class FLD_wildcardData
    {
        public int Id;
        public float valueF4;
        public ushort valueU2;
    }

    #endregion

    #region Fx_Act_Surface_Table

    /// <summary>
    /// Nineteen byte fields, one per surface name. They run from SolidDefault to
    /// FxLiquidLuminescence, including the Solid, FxSolid, Liquid and FxLiquid groups.
    /// </summary>
    [Serializable]
    [BdatType]
    public class Fx_Act_Surface_Table
    {
        public int Id;
        public byte SolidDefault;
        public byte SolidWater;
        public byte SolidSoil;
        public byte SolidSand;
        public byte SolidGrass;
        public byte SolidWood;
        public byte SolidIron;
        public byte SolidWiremesh;
        public byte SolidSnow;
        public byte SolidCarpet;
        public byte SolidGel;
        public byte SolidCloud;
        public byte SolidIce;
        public byte FxSolidLuminescence;
        public byte FxSolidSpore;
        public byte FxSolidCloud;
        public byte LiquidWater;
        public byte LiquidCloud;
        public byte FxLiquidLuminescence;
    }

    #endregion

    #region Fx_FileName

    /// <summary>
    /// One string file_name per row.
    /// </summary>
    [Serializable]
    [BdatType]
    public class Fx_FileName
    {
        public int Id;
        public string file_name;
    }

    #endregion

    #region Fx_Surface_Chara_Table

    /// <summary>
    /// Eight byte fields, one per TYPE_ name, from TYPE_HUMAN to TYPE_ENEMY_L.
    /// </summary>
    [Serializable]
    [BdatType]
    public class Fx_Surface_Chara_Table
    {
        public int Id;
        public byte TYPE_HUMAN;
        public byte TYPE_HUMAN_HEELS;
        public byte TYPE_HUMAN_GETA;
        public byte TYPE_NOPON;
        public byte TYPE_HUGE;
        public byte TYPE_FOUR_FOOTED;
        public byte TYPE_ENEMY_M;
        public byte TYPE_ENEMY_L;
    }

    #endregion

    #region IRA_Party

    /// <summary>
    /// Three groups, each holding one ushort driver and two ushort blade keys. Guest1 to Guest3 are
    /// bytes, not ushort, so guest values stop at 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class IRA_Party
    {
        public int Id;
        public ushort driver11;
        public ushort blade11;
        public ushort blade12;
        public ushort driver21;
        public ushort blade21;
        public ushort blade22;
        public ushort driver31;
        public ushort blade31;
        public ushort blade32;
        public byte Guest1;
        public byte Guest2;
        public byte Guest3;
    }

    #endregion

    #region ITM_BoosterList

    /// <summary>
    /// Idea is an sbyte, so it can be negative down to -128. Price is a uint. ValueMax and Rarity
    /// are bytes.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ITM_BoosterList
    {
        public int Id;
        public ushort Name;
        public ushort Caption;
        public byte Category;
        public sbyte Idea;
        public byte Rarity;
        public uint Price;
        public byte ValueMax;
        /// <summary>
        /// Eight uint sort keys, one per two-letter suffix: JP, GE, FR, SP, IT, GB, CN and TW. The
        /// same eight appear in ITM_CollectionList and ITM_CrystalList.
        /// </summary>
        public uint sortJP;
        public uint sortGE;
        public uint sortFR;
        public uint sortSP;
        public uint sortIT;
        public uint sortGB;
        public uint sortCN;
        public uint sortTW;
    }

    #endregion

    #region ITM_CollectionList

    /// <summary>
    /// Zone is a ushort, Category and Rarity are bytes, and Price is a uint. It is followed by the
    /// same eight sort fields as the other ITM lists.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ITM_CollectionList
    {
        public int Id;
        public ushort Name;
        public ushort Caption;
        public byte Category;
        public ushort Zone;
        public byte Rarity;
        public uint Price;
        public uint sortJP;
        public uint sortGE;
        public uint sortFR;
        public uint sortSP;
        public uint sortIT;
        public uint sortGB;
        public uint sortCN;
        public uint sortTW;
    }

    #endregion

    #region ITM_CrystalList

    /// <summary>
    /// Mixes byte fields (Rarity, ValueMax, RareTableProb, CommonPow, CommonWpn, CommonAtr) with
    /// ushort keys (Condition, NoMultiple, RareBladeRev, AssureP, BladeID, CommonID). Price is a
    /// uint.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ITM_CrystalList
    {
        public int Id;
        public ushort Name;
        public byte Rarity;
        public uint Price;
        public ushort Condition;
        public ushort NoMultiple;
        public byte ValueMax;
        public byte RareTableProb;
        public ushort RareBladeRev;
        public byte CommonPow;
        public ushort AssureP;
        public ushort BladeID;
        public ushort CommonID;
        public byte CommonWpn;
        public byte CommonAtr;
        public uint sortJP;
        public uint sortGE;
        public uint sortFR;
        public uint sortSP;
        public uint sortIT;
        public uint sortGB;
        public uint sortCN;
        public uint sortTW;
    }

    #endregion

    #region ma05a_FLD_EnemyPop

    /// <summary>
    /// Enemy pop row for this map prefix. Four enemy slots each hold a ushort eneKID, an sbyte
    /// eneKLv and byte eneKPer, eneKnum and eneKmove. ene_disp_r and ene_disp_h are both bytes
    /// here. It ends with four bools, including noNaviMesh.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ma05a_FLD_EnemyPop
    {
        public int Id;
        public string name;
        public ushort tagetpoint_name;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort Condition;
        public uint POP_TIME;
        public byte popWeather;
        public ushort ene1ID;
        /// <summary>
        /// ene1Lv is an sbyte, so levels range from -128 to 127. A level of 130 does not fit, and
        /// neither does one in ene2Lv to ene4Lv.
        /// </summary>
        public sbyte ene1Lv;
        public byte ene1Per;
        public byte ene1num;
        public byte ene1move;
        public ushort ene2ID;
        public sbyte ene2Lv;
        public byte ene2Per;
        public byte ene2num;
        public byte ene2move;
        public ushort ene3ID;
        public sbyte ene3Lv;
        public byte ene3Per;
        public byte ene3num;
        public byte ene3move;
        public ushort ene4ID;
        public sbyte ene4Lv;
        public byte ene4Per;
        public byte ene4num;
        public byte ene4move;
        public byte party_flag;
        public byte flag;
        public byte pop_act_type;
        public byte form_range;
        public ushort squadId;
        public ushort squadScale;
        /// <summary>
        /// Both display fields are bytes in this class and in ma05c. ma08a and ma20a widen both to
        /// ushort, and ma10a widens only ene_disp_r. A value of 300 fits only the ushort ones.
        /// </summary>
        public byte ene_disp_r;
        public byte ene_disp_h;
        public ushort battlelockname;
        /// <summary>
        /// The muteki group repeats the QuestFlag pattern: a ushort flag, byte Min and Max, and a
        /// ushort Condition.
        /// </summary>
        public ushort muteki_QuestFlag;
        public byte muteki_QuestFlagMin;
        public byte muteki_QuestFlagMax;
        public ushort muteki_Condition;
        public bool ene_priority;
        public bool pop_smn;
        public bool popCloud;
        public bool noNaviMesh;
    }

    #endregion

    #region ma05a_FLD_LandmarkPop

    [Serializable]
    [BdatType]
    public class ma05a_FLD_LandmarkPop
    {
        public int Id;
        public string name;
        public ushort MSGID;
        public byte category;
        public ushort cndID;
        public ushort getEXP;
        public ushort getSP;
        public byte developZone;
        public ushort get_DPT;
        public ushort MAPJUMPID;
        public ushort menuGroup;
        public ushort menuMapImage;
        public ushort stoff_cndID;
        public ushort menuPriority;
        public short menu_transX;
        public short menu_transY;
        public byte flag;
        public bool noTelop;
    }

    #endregion

    #region ma05a_FLD_NpcPop

    /// <summary>
    /// NPC pop row with five ushort FSID slots and no menuMapImage. ma07a_FLD_NpcPop has three FSID
    /// slots plus menuMapImage instead.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ma05a_FLD_NpcPop
    {
        public int Id;
        public string name;
        public ushort NpcID;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort TimeRange;
        /// <summary>
        /// TimeRange is a ushort here, as in FLD_BladePop. MountPoint, MountObject and their 2
        /// variants are ushort keys.
        /// </summary>
        public ushort Condition;
        public ushort Group;
        public ushort Mot;
        public ushort MountPoint;
        public ushort MountObject;
        public ushort MountPoint2;
        public ushort MountObject2;
        public byte flag;
        public ushort EventID;
        public byte NpcTurn;
        public byte LookAt;
        public ushort LookAtRange;
        public ushort QuestID;
        public ushort ShopID;
        public ushort CloseRange;
        public ushort MoveSpeed;
        public ushort ReactionRange;
        public ushort ReactionPercent;
        public ushort ReactionMot;
        public ushort BattleReaction;
        public ushort BattleMot;
        public ushort Visible_XZ;
        public ushort Visible_Y;
        public ushort Invisible_XZ;
        public ushort Invisible_Y;
        public ushort FSID1;
        public ushort FSID2;
        public ushort FSID3;
        public ushort FSID4;
        public ushort FSID5;
        /// <summary>
        /// Talkable is the only bool and defaults to false.
        /// </summary>
        public bool Talkable;
    }

    #endregion

    #region ma05c_FLD_EnemyPop

    /// <summary>
    /// Same enemy pop layout as ma05a, including byte display fields. It adds three Wpop fields:
    /// Wpop_Priority and Wpop_PopNumCond are bytes, and Wpop_TimerCond is a ushort. It drops
    /// noNaviMesh.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ma05c_FLD_EnemyPop
    {
        public int Id;
        public string name;
        public ushort tagetpoint_name;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort Condition;
        public uint POP_TIME;
        public byte popWeather;
        public ushort ene1ID;
        public sbyte ene1Lv;
        public byte ene1Per;
        public byte ene1num;
        public byte ene1move;
        public ushort ene2ID;
        public sbyte ene2Lv;
        public byte ene2Per;
        public byte ene2num;
        public byte ene2move;
        public ushort ene3ID;
        public sbyte ene3Lv;
        public byte ene3Per;
        public byte ene3num;
        public byte ene3move;
        public ushort ene4ID;
        public sbyte ene4Lv;
        public byte ene4Per;
        public byte ene4num;
        public byte ene4move;
        public byte party_flag;
        public byte flag;
        public byte pop_act_type;
        public byte form_range;
        public ushort squadId;
        public ushort squadScale;
        public byte ene_disp_r;
        public byte ene_disp_h;
        public ushort battlelockname;
        public ushort muteki_QuestFlag;
        public byte muteki_QuestFlagMin;
        public byte muteki_QuestFlagMax;
        public ushort muteki_Condition;
        public byte Wpop_Priority;
        public ushort Wpop_TimerCond;
        public byte Wpop_PopNumCond;
        public bool ene_priority;
        public bool pop_smn;
        public bool popCloud;
    }

    #endregion

    #region ma07a_FLD_CollectionPopList

    /// <summary>
    /// Extends the FLD_CollectionTable item and gold fields with gimmickID, Condition, POP_TIME
    /// (uint), popWeather, nameRadius and menuMapImage. It also adds two float wait times,
    /// initWaitTime and initWaitTimeRand.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ma07a_FLD_CollectionPopList
    {
        public int Id;
        public string name;
        public ushort gimmickID;
        public ushort Condition;
        public uint POP_TIME;
        public byte popWeather;
        public ushort FSID;
        public byte randitmPopMin;
        public byte randitmPopMax;
        public ushort itm1ID;
        public byte itm1Per;
        public ushort itm2ID;
        public byte itm2Per;
        public ushort itm3ID;
        public byte itm3Per;
        public ushort itm4ID;
        public byte itm4Per;
        public uint goldMin;
        public uint goldMax;
        public byte goldPopMin;
        public byte goldPopMax;
        public ushort nameRadius;
        public byte rsc_paramID;
        public float initWaitTime;
        public float initWaitTimeRand;
        public ushort menuMapImage;
    }

    #endregion

    #region ma07a_FLD_EventPop

    /// <summary>
    /// Event pop row. The usual scenario and quest bounds are followed by ushort EventID, Icon,
    /// Name, UIOffset and menuMapImage.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ma07a_FLD_EventPop
    {
        public int Id;
        public string name;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort Condition;
        public ushort EventID;
        public ushort Icon;
        public ushort Name;
        public ushort UIOffset;
        public ushort menuMapImage;
    }

    #endregion

    #region ma07a_FLD_NpcPop

    /// <summary>
    /// Same as ma05a_FLD_NpcPop up to FSID3. It then has menuMapImage in place of FSID4 and FSID5,
    /// before the closing Talkable bool.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ma07a_FLD_NpcPop
    {
        public int Id;
        public string name;
        public ushort NpcID;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort TimeRange;
        public ushort Condition;
        public ushort Group;
        public ushort Mot;
        public ushort MountPoint;
        public ushort MountObject;
        public ushort MountPoint2;
        public ushort MountObject2;
        public byte flag;
        public ushort EventID;
        public byte NpcTurn;
        public byte LookAt;
        public ushort LookAtRange;
        public ushort QuestID;
        public ushort ShopID;
        public ushort CloseRange;
        public ushort MoveSpeed;
        public ushort ReactionRange;
        public ushort ReactionPercent;
        public ushort ReactionMot;
        public ushort BattleReaction;
        public ushort BattleMot;
        public ushort Visible_XZ;
        public ushort Visible_Y;
        public ushort Invisible_XZ;
        public ushort Invisible_Y;
        public ushort FSID1;
        public ushort FSID2;
        public ushort FSID3;
        public ushort menuMapImage;
        public bool Talkable;
    }

    #endregion

    #region ma08a_FLD_EnemyPop

    /// <summary>
    /// Enemy pop layout with ene_disp_r and ene_disp_h both ushort. Like ma05c, it has no
    /// noNaviMesh.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ma08a_FLD_EnemyPop
    {
        public int Id;
        public string name;
        public ushort tagetpoint_name;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort Condition;
        public uint POP_TIME;
        public byte popWeather;
        public ushort ene1ID;
        public sbyte ene1Lv;
        public byte ene1Per;
        public byte ene1num;
        public byte ene1move;
        public ushort ene2ID;
        public sbyte ene2Lv;
        public byte ene2Per;
        public byte ene2num;
        public byte ene2move;
        public ushort ene3ID;
        public sbyte ene3Lv;
        public byte ene3Per;
        public byte ene3num;
        public byte ene3move;
        public ushort ene4ID;
        public sbyte ene4Lv;
        public byte ene4Per;
        public byte ene4num;
        public byte ene4move;
        public byte party_flag;
        public byte flag;
        public byte pop_act_type;
        public byte form_range;
        public ushort squadId;
        public ushort squadScale;
        public ushort ene_disp_r;
        public ushort ene_disp_h;
        public ushort battlelockname;
        public ushort muteki_QuestFlag;
        public byte muteki_QuestFlagMin;
        public byte muteki_QuestFlagMax;
        public ushort muteki_Condition;
        public bool ene_priority;
        public bool pop_smn;
        public bool popCloud;
    }

    #endregion

    #region ma10a_FLD_EnemyPop

    /// <summary>
    /// Enemy pop layout in which ene_disp_r is a ushort but ene_disp_h stays a byte. It has
    /// noNaviMesh.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ma10a_FLD_EnemyPop
    {
        public int Id;
        public string name;
        public ushort tagetpoint_name;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort Condition;
        public uint POP_TIME;
        public byte popWeather;
        public ushort ene1ID;
        public sbyte ene1Lv;
        public byte ene1Per;
        public byte ene1num;
        public byte ene1move;
        public ushort ene2ID;
        public sbyte ene2Lv;
        public byte ene2Per;
        public byte ene2num;
        public byte ene2move;
        public ushort ene3ID;
        public sbyte ene3Lv;
        public byte ene3Per;
        public byte ene3num;
        public byte ene3move;
        public ushort ene4ID;
        public sbyte ene4Lv;
        public byte ene4Per;
        public byte ene4num;
        public byte ene4move;
        public byte party_flag;
        public byte flag;
        public byte pop_act_type;
        public byte form_range;
        public ushort squadId;
        public ushort squadScale;
        public ushort ene_disp_r;
        public byte ene_disp_h;
        public ushort battlelockname;
        public ushort muteki_QuestFlag;
        public byte muteki_QuestFlagMin;
        public byte muteki_QuestFlagMax;
        public ushort muteki_Condition;
        public bool ene_priority;
        public bool pop_smn;
        public bool popCloud;
        public bool noNaviMesh;
    }

    #endregion

    #region ma20a_FLD_EnemyPop

    /// <summary>
    /// Enemy pop layout with both display fields ushort and the noNaviMesh bool. It matches ma08a
    /// except for that final bool.
    /// </summary>
    [Serializable]
    [BdatType]
    public class ma20a_FLD_EnemyPop
    {
        public int Id;
        public string name;
        public ushort tagetpoint_name;
        public ushort QuestFlag;
        public byte QuestFlagMin;
        public byte QuestFlagMax;
        public ushort ScenarioFlagMin;
        public ushort ScenarioFlagMax;
        public ushort Condition;
        public uint POP_TIME;
        public byte popWeather;
        public ushort ene1ID;
        public sbyte ene1Lv;
        public byte ene1Per;
        public byte ene1num;
        public byte ene1move;
        public ushort ene2ID;
        public sbyte ene2Lv;
        public byte ene2Per;
        public byte ene2num;
        public byte ene2move;
        public ushort ene3ID;
        public sbyte ene3Lv;
        public byte ene3Per;
        public byte ene3num;
        public byte ene3move;
        public ushort ene4ID;
        public sbyte ene4Lv;
        public byte ene4Per;
        public byte ene4num;
        public byte ene4move;
        public byte party_flag;
        public byte flag;
        public byte pop_act_type;
        public byte form_range;
        public ushort squadId;
        public ushort squadScale;
        public ushort ene_disp_r;
        public ushort ene_disp_h;
        public ushort battlelockname;
        public ushort muteki_QuestFlag;
        public byte muteki_QuestFlagMin;
        public byte muteki_QuestFlagMax;
        public ushort muteki_Condition;
        public bool ene_priority;
        public bool pop_smn;
        public bool popCloud;
        public bool noNaviMesh;
    }

    #endregion

    #region RSC_MapObjList

    /// <summary>
    /// Model, Motion, Comp_Eff and SE are strings. SeEnv is a ushort, flag and ExtraParts1 are
    /// bytes, and BigObj is the only bool.
    /// </summary>
    [Serializable]
    [BdatType]
    public class RSC_MapObjList
    {
        public int Id;
        public string Model;
        public string Motion;
        public string Comp_Eff;
        public string SE;
        public ushort SeEnv;
        public byte flag;
        public byte ExtraParts1;
        public bool BigObj;
    }

    #endregion

    #region RSC_MobList

    /// <summary>
    /// Adds AddMotion, CollisionId, Race, footstep fields, OffsetID and six ExtraParts bytes,
    /// numbered 1 to 6, to the MapObj resource fields.
    /// </summary>
    [Serializable]
    [BdatType]
    public class RSC_MobList
    {
        public int Id;
        public string Model;
        public string Motion;
        public string AddMotion;
        public string Comp_Eff;
        public ushort CollisionId;
        public string SE;
        public ushort SeEnv;
        public byte Race;
        public ushort FootStep;
        public byte FootStepEffect;
        public ushort OffsetID;
        public byte ExtraParts1;
        public byte ExtraParts2;
        public byte ExtraParts3;
        public byte ExtraParts4;
        public byte ExtraParts5;
        public byte ExtraParts6;
    }

    #endregion

    #region RSC_NpcList

    /// <summary>
    /// A superset of RSC_MobList. It adds EvtRetarget, Roots, Gender, EyeRot and ushort Name,
    /// Scale, EventAsset, Job, HitonowaFlag, NpcMeetFlag and MSGID.
    /// </summary>
    [Serializable]
    [BdatType]
    public class RSC_NpcList
    {
        public int Id;
        public string Model;
        public string Motion;
        public string AddMotion;
        public byte EvtRetarget;
        public string Comp_Eff;
        public ushort CollisionId;
        public string SE;
        public ushort SeEnv;
        public byte Race;
        public ushort FootStep;
        public byte FootStepEffect;
        public byte Roots;
        public byte Gender;
        public ushort Name;
        public ushort OffsetID;
        public byte EyeRot;
        public byte ExtraParts1;
        public byte ExtraParts2;
        public byte ExtraParts3;
        public byte ExtraParts4;
        public byte ExtraParts5;
        public byte ExtraParts6;
        public ushort Scale;
        public ushort EventAsset;
        public ushort Job;
        public ushort HitonowaFlag;
        public ushort NpcMeetFlag;
        public ushort MSGID;
    }

    #endregion

    #region RSC_NpcWpn

    [Serializable]
    [BdatType]
    public class RSC_NpcWpn
    {
        public int Id;
        public string Model;
        public string Motion;
    }

    #endregion

    #region RSC_PcWpn

    /// <summary>
    /// Effpack is a string, Flag a byte, MenuImageID a ushort, and SpMuz a bool.
    /// </summary>
    [Serializable]
    [BdatType]
    public class RSC_PcWpn
    {
        public int Id;
        public string Model;
        public string Motion;
        public string Effpack;
        public byte Flag;
        public ushort MenuImageID;
        public bool SpMuz;
    }

    #endregion

    #region RSC_PcWpnMount

    /// <summary>
    /// String pairs named WpnNNrIn/WpnNNrOut run from 01 to 34. Some numbers also have lIn/lOut
    /// pairs. Number 27 has no fields, so a field lookup built by name for 27 finds nothing.
    /// </summary>
    [Serializable]
    [BdatType]
    public class RSC_PcWpnMount
    {
        public int Id;
        public string Wpn01rIn;
        public string Wpn01rOut;
        public string Wpn02rIn;
        public string Wpn02rOut;
        public string Wpn03rIn;
        public string Wpn03rOut;
        public string Wpn03lIn;
        public string Wpn03lOut;
        public string Wpn04rIn;
        public string Wpn04rOut;
        public string Wpn05rIn;
        public string Wpn05rOut;
        public string Wpn05lIn;
        public string Wpn05lOut;
        public string Wpn06rIn;
        public string Wpn06rOut;
        public string Wpn07rIn;
        public string Wpn07rOut;
        public string Wpn07lIn;
        public string Wpn07lOut;
        public string Wpn08rIn;
        public string Wpn08rOut;
        public string Wpn09rIn;
        public string Wpn09rOut;
        public string Wpn09lIn;
        public string Wpn09lOut;
        public string Wpn10rIn;
        public string Wpn10rOut;
        public string Wpn10lIn;
        public string Wpn10lOut;
        public string Wpn11rIn;
        public string Wpn11rOut;
        public string Wpn12rIn;
        public string Wpn12rOut;
        public string Wpn12lIn;
        public string Wpn12lOut;
        public string Wpn13rIn;
        public string Wpn13rOut;
        public string Wpn14rIn;
        public string Wpn14rOut;
        public string Wpn15rIn;
        public string Wpn15rOut;
        public string Wpn16rIn;
        public string Wpn16rOut;
        public string Wpn16lIn;
        public string Wpn16lOut;
        public string Wpn17rIn;
        public string Wpn17rOut;
        public string Wpn18rIn;
        public string Wpn18rOut;
        public string Wpn19rIn;
        public string Wpn19rOut;
        public string Wpn20rIn;
        public string Wpn20rOut;
        public string Wpn20lIn;
        public string Wpn20lOut;
        public string Wpn21rIn;
        public string Wpn21rOut;
        public string Wpn22rIn;
        public string Wpn22rOut;
        public string Wpn22lIn;
        public string Wpn22lOut;
        public string Wpn23rIn;
        public string Wpn23rOut;
        public string Wpn23lIn;
        public string Wpn23lOut;
        public string Wpn24rIn;
        public string Wpn24rOut;
        public string Wpn24lIn;
        public string Wpn24lOut;
        public string Wpn25rIn;
        public string Wpn25rOut;
        public string Wpn25lIn;
        public string Wpn25lOut;
        public string Wpn26rIn;
        public string Wpn26rOut;
        public string Wpn26lIn;
        public string Wpn26lOut;
        public string Wpn28rIn;
        public string Wpn28rOut;
        public string Wpn28lIn;
        public string Wpn28lOut;
        public string Wpn29rIn;
        public string Wpn29rOut;
        public string Wpn29lIn;
        public string Wpn29lOut;
        public string Wpn30rIn;
        public string Wpn30rOut;
        public string Wpn30lIn;
        public string Wpn30lOut;
        public string Wpn31rIn;
        public string Wpn31rOut;
        public string Wpn31lIn;
        public string Wpn31lOut;
        public string Wpn32rIn;
        public string Wpn32rOut;
        public string Wpn32lIn;
        public string Wpn32lOut;
        public string Wpn33rIn;
        public string Wpn33rOut;
        public string Wpn33lIn;
        public string Wpn33lOut;
        public string Wpn34rIn;
        public string Wpn34rOut;
        public string Wpn34lIn;
        public string Wpn34lOut;
    }

    #endregion

    #region RSC_TboxList

    /// <summary>
    /// Mixes float timing and position fields with ushort ids and radii. shapeType and flag are
    /// bytes, and TBOX_category is a bool.
    /// </summary>
    [Serializable]
    [BdatType]
    public class RSC_TboxList
    {
        public int Id;
        public string Model;
        public string Motion;
        public string Effect;
        public string SE;
        public float baseHeight;
        public float box_distance;
        public float initWaitTime;
        public float initWaitTimeRand;
        public ushort offsetID;
        public ushort MSG_ID;
        public ushort visible_Radius;
        public ushort invisible_Radius;
        public byte shapeType;
        public float posX;
        public float posY;
        public float posZ;
        public float base_offset_Y;
        public float FS_starttime;
        public float TBOX_open_starttime;
        public byte flag;
        /// <summary>
        /// TBOX_category is a bool, so only two categories can be stored, unlike the byte Category
        /// fields elsewhere.
        /// </summary>
        public bool TBOX_category;
    }

    #endregion

    #region RSC_TypeWpn

    /// <summary>
    /// Eight string fields with lowercase character names. They match the first eight BTL_MapRev
    /// bools apart from case.
    /// </summary>
    [Serializable]
    [BdatType]
    public class RSC_TypeWpn
    {
        public int Id;
        public string rex;
        public string nia;
        public string sieg;
        public string tora;
        public string vandamme;
        public string melef;
        public string sin;
        public string metsu;
    }

    #endregion

    #region SYS_BasicFormation

    /// <summary>
    /// Two drivers' X and Z offsets and Y rotations, all floats.
    /// </summary>
    [Serializable]
    [BdatType]
    public class SYS_BasicFormation
    {
        public int Id;
        public float OffsetDr1X;
        public float OffsetDr1Z;
        public float OffsetDr1RotY;
        public float OffsetDr2X;
        public float OffsetDr2Z;
        public float OffsetDr2RotY;
    }

    #endregion

    #region SYS_BladeOffset

    /// <summary>
    /// One float X, Z and Y-rotation offset set.
    /// </summary>
    [Serializable]
    [BdatType]
    public class SYS_BladeOffset
    {
        public int Id;
        public float OffsetBlX;
        public float OffsetBlZ;
        public float OffsetBlRotY;
    }

    #endregion

    #region SYS_MapJumpEvList

    /// <summary>
    /// MapList and DecoType are bytes, FormationId and InfoTxt are ushort, and InfoPict and
    /// debugName are strings.
    /// </summary>
    [Serializable]
    [BdatType]
    public class SYS_MapJumpEvList
    {
        public int Id;
        public byte MapList;
        public ushort FormationId;
        public string InfoPict;
        public ushort InfoTxt;
        public byte DecoType;
        public string debugName;
    }

    #endregion

    #region SYS_PcBtlKeyList

    /// <summary>
    /// Two type and button byte pairs, Shift, Func, Ignore and UiPos bytes. Then come ushort
    /// FLD_A/B, BTL_A/B and Text1/2, followed by six bools, each false by default.
    /// </summary>
    [Serializable]
    [BdatType]
    public class SYS_PcBtlKeyList
    {
        public int Id;
        public byte Shift;
        public byte Type1;
        public byte Button1;
        public byte Type2;
        public byte Button2;
        public byte Func;
        public byte Ignore;
        public byte UiPos;
        public ushort FLD_A;
        public ushort FLD_B;
        public ushort BTL_A;
        public ushort BTL_B;
        public ushort Text1;
        public ushort Text2;
        public bool move;
        public bool cam;
        public bool act;
        public bool hopper;
        public bool social;
        public bool challenge;
    }

    #endregion
}
