namespace XbTool.Types
{
    /// <summary>
    /// One aura record, 13 bytes on disk. Name holds a number taken from the record, while
    /// DebugName holds text taken from the table's string pool.
    /// </summary>
    public class BTL_Aura
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// オーラ名
        /// </summary>
        public ushort Name { get; set; }
        /// <summary>
        /// オーラ名（デバッグネーム、補助的情報）
        /// </summary>
        public string DebugName { get; set; }
        /// <summary>
        /// 攻撃対象の強度補正
        /// </summary>
        public ushort Enhance1 { get; set; }
        /// <summary>
        /// 受けるダメージの強度補正
        /// </summary>
        public ushort Enhance2 { get; set; }
        /// <summary>
        /// 回復力の強度補正
        /// </summary>
        public ushort Enhance3 { get; set; }
        /// <summary>
        /// オーラ効果が有効な属性
        /// </summary>
        public byte ChangeAtr { get; set; }
    }
}
