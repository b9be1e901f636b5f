using System;
using XbTool;

namespace XbTool.Types
{
    #region BTL_BallBreak

    [Serializable]
    [BdatType]
    public class BTL_BallBreak
    {
        public int Id;
        public ushort DamageRate;
        public ushort FBGauge;
        public ushort FBBonus;
    }

    #endregion

    #region BTL_Bl_KizunaBase

    [Serializable]
    [BdatType]
    public class BTL_Bl_KizunaBase
    {
        public int Id;
        public ushort KizunaDef;
        public sbyte KizunaUpRev;
        public sbyte KizunaDownRev;
    }

    #endregion

    #region BTL_BtnChallenge

    [Serializable]
    [BdatType]
    public class BTL_BtnChallenge
    {
        public int Id;
        public ushort Speed;
        public ushort GSuccess;
        public ushort Success;
        public byte RecastRate;
    }

    #endregion

    #region BTL_ChBtlRewardItem

    [Serializable]
    [BdatType]
    public class BTL_ChBtlRewardItem
    {
        public int Id;
        public ushort ItemID;
        public ushort ItemValue;
        public ushort Param1;
        public object _ItemID;
    }

    #endregion

    #region BTL_ChBtlScore

    [Serializable]
    [BdatType]
    public class BTL_ChBtlScore
    {
        public int Id;
        public ushort Score;
        public ushort Cube;
        public byte CubeDiv;
    }

    #endregion

    #region BTL_Condition

    [Serializable]
    [BdatType]
    public class BTL_Condition
    {
        public int Id;
        public ushort FLD_CondID;
        public ushort Param01;
        public FLD_ConditionList _FLD_CondID;
    }

    #endregion

    #region BTL_Dr_IdeaUpType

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

    [Serializable]
    [BdatType]
    public class BTL_EnBook
    {
        public int Id;
        public ushort BaseEnemyID;
        public uint BOOK_POP_TIME;
        public byte BOOK_popWeather;
        public CHR_EnArrange _BaseEnemyID;
    }

    #endregion

    #region BTL_Enhance

    [Serializable]
    [BdatType]
    public class BTL_Enhance
    {
        public int Id;
        public ushort EnhanceEffect;
        public float Param1;
        public float Param2;
        public ushort Caption;
        public BTL_EnhanceEff _EnhanceEffect;
    }

    #endregion

    #region BTL_EnhanceMax

    [Serializable]
    [BdatType]
    public class BTL_EnhanceMax
    {
        public int Id;
        public ushort Max;
    }

    #endregion
}
