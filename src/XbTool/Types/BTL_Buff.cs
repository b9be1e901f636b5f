namespace XbTool.Types
{
    /// <summary>
    /// One buff record, 23 bytes on disk. It includes two strings resolved from the table's string
    /// pool.
    /// </summary>
    public class BTL_Buff
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 補正効果名
        /// </summary>
        public byte Name;
        /// <summary>
        /// 補正効果名（デバッグネーム、補助的情報）
        /// </summary>
        public string DebugName;
        /// <summary>
        /// キャプション番号
        /// </summary>
        public byte Caption;
        /// <summary>
        /// 基本倍率補正値
        /// </summary>
        public ushort BaseNum;
        /// <summary>
        /// 基本時間(btlTimeのフレーム単位)
        /// </summary>
        public ushort BaseTime;
        /// <summary>
        /// 基本リキャスト（btlTimeのフレーム単位＋ボタン連打・強）
        /// </summary>
        public ushort BaseRecast;
        /// <summary>
        /// 発動確率基本値
        /// </summary>
        public byte BaseProb;
        /// <summary>
        /// 連撃カウント単位(1hit単位でOnにできる)
        /// </summary>
        public ushort Interval;
        /// <summary>
        /// Text from the string pool; its offset is stored at +15 of the record.
        /// </summary>
        public string Effect;
        /// <summary>
        /// 専用ボイス
        /// </summary>
        public byte VoiceNum;
        /// <summary>
        /// フラグ
        /// </summary>
        public byte Flag;
        /// <summary>
        /// アイコン設定
        /// </summary>
        public ushort Icon;
        /// <summary>
        /// Bit 0 of Flag.
        /// </summary>
        public bool Buff;
        /// <summary>
        /// Bit 1 of Flag.
        /// </summary>
        public bool SE;
    }
}
