using System;

namespace XbTool.Types
{
    /// <summary>
    /// Speed and both kill counts are ushort, 0 to 65535, while RecastRate is a byte, 0 to 255.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_BtnChallenge
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 移動距離
        /// </summary>
        public ushort Speed;
        /// <summary>
        /// 挑戦レベル成功の敵討伐数
        /// </summary>
        public ushort GSuccess;
        /// <summary>
        /// 挑戦成功の敵討伐数
        /// </summary>
        public ushort Success;
        /// <summary>
        /// リキャスト確率
        /// </summary>
        public byte RecastRate;
    }

}
