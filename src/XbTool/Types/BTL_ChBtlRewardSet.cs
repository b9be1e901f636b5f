namespace XbTool.Types
{
    /// <summary>
    /// One reward set record, 42 bytes on disk. Gold bounds are unsigned 32-bit, item bounds are
    /// 16-bit, and categories are single bytes.
    /// </summary>
    public class BTL_ChBtlRewardSet
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// ゴールド取得枚数ミン
        /// </summary>
        public uint GoldMin;
        /// <summary>
        /// ゴールド取得枚数MAX
        /// </summary>
        public uint GoldMax;
        /// <summary>
        /// 新規突破時のゴールド表示最低数
        /// </summary>
        public byte GoldPopMin;
        /// <summary>
        /// 新規突破時のゴールド表示最大数
        /// </summary>
        public byte GoldPopMax;
        /// <summary>
        /// 新規突破当たりアイテム取得数Min
        /// </summary>
        public byte ItemNumMin;
        /// <summary>
        /// 新規突破当たりアイテム取得数Max
        /// </summary>
        public byte ItemNumMax;
        /// <summary>
        /// 相性取得アイテム個数最大値補正Min
        /// </summary>
        public ushort ItemValueMin;
        /// <summary>
        /// 相性取得アイテム個数最大値補正Max
        /// </summary>
        public ushort ItemValueMax;
        /// <summary>
        /// 相性取得アイテム個数最大値補正Min2(サブパターン用)
        /// </summary>
        public ushort ItemValueMin2;
        /// <summary>
        /// 相性取得アイテム個数最大値補正Max2(サブパターン用)
        /// </summary>
        public ushort ItemValueMax2;
        /// <summary>
        /// アイテム指定の初期取得
        /// </summary>
        public ushort AppointItem;
        /// <summary>
        /// 上昇修行素材ID種類1
        /// </summary>
        public byte UpCategory1;
        /// <summary>
        /// 上昇修行素材ID種類2
        /// </summary>
        public byte UpCategory2;
        /// <summary>
        /// 下降修行素材ID種類1
        /// </summary>
        public byte DownCategory1;
        /// <summary>
        /// 下降修行素材ID種類2
        /// </summary>
        public byte DownCategory2;
        /// <summary>
        /// 上昇修行素材ID変換1
        /// </summary>
        public ushort UpItemID1;
        /// <summary>
        /// 上昇修行素材ID変換2
        /// </summary>
        public ushort UpItemID2;
        /// <summary>
        /// 上昇修行素材ID変換3
        /// </summary>
        public ushort UpItemID3;
        /// <summary>
        /// 上昇修行素材ID変換4
        /// </summary>
        public ushort UpItemID4;
        /// <summary>
        /// 下降修行素材ID変換1
        /// </summary>
        public ushort DownItemID1;
        /// <summary>
        /// 下降修行素材ID変換2
        /// </summary>
        public ushort DownItemID2;
        /// <summary>
        /// 下降修行素材ID変換3
        /// </summary>
        public ushort DownItemID3;
        /// <summary>
        /// 下降修行素材ID変換4
        /// </summary>
        public ushort DownItemID4;
    }
}
