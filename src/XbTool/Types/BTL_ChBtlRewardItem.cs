using System;

namespace XbTool.Types
{
    [Serializable]
    [BdatType]
    public class BTL_ChBtlRewardItem
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 相性取得アイテムID
        /// </summary>
        public ushort ItemID;
        /// <summary>
        /// 相性取得アイテム個数最大値補正
        /// </summary>
        public ushort ItemValue;
        /// <summary>
        /// 相性取得アイテム個数最大値補正（加算式）
        /// </summary>
        public ushort Param1;
        /// <summary>
        /// Typed as object rather than a table class, so readers must cast it; it is null until
        /// assigned.
        /// </summary>
        public object _ItemID;
    }
}
