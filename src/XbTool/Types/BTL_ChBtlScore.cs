using System;

namespace XbTool.Types
{
    /// <summary>
    /// CubeDiv is a byte, 0 to 255, while Score and Cube are ushort, 0 to 65535.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_ChBtlScore
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// サモンボーナス獲得割合
        /// </summary>
        public ushort Score;
        /// <summary>
        /// 一度に勝ち取れるボーナスの最大値
        /// </summary>
        public ushort Cube;
        /// <summary>
        /// 個別ボーナス値を割る割合
        /// </summary>
        public byte CubeDiv;
    }

}
