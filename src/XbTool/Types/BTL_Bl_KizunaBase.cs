using System;

namespace XbTool.Types
{
    /// <summary>
    /// Both adjustment amounts are sbyte, so each ranges from -128 to 127 and can be negative.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_Bl_KizunaBase
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 初期絆値(ビット管理+少数有)
        /// </summary>
        public ushort KizunaDef;
        /// <summary>
        /// 絆値上がる量
        /// </summary>
        public sbyte KizunaUpRev;
        /// <summary>
        /// 絆値下がる量
        /// </summary>
        public sbyte KizunaDownRev;
    }

}
