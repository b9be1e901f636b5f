namespace XbTool.Types
{
    /// <summary>
    /// One challenge battle record, 67 bytes on disk, with no padding between fields of different
    /// widths.
    /// </summary>
    public class BTL_ChBtl
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// バトル名
        /// </summary>
        public ushort Name;
        /// <summary>
        /// バトル名（デバッグネーム、補助的情報）
        /// </summary>
        public string DebugName;
        /// <summary>
        /// 出現リスト設定数
        /// </summary>
        public byte ListNum;
        /// <summary>
        /// 消費ポイント
        /// </summary>
        public byte Difficult;
        /// <summary>
        /// バトル説明文章
        /// </summary>
        public ushort Caption;
        /// <summary>
        /// マップ移動先MapID
        /// </summary>
        public ushort MapJump;
        /// <summary>
        /// 初期天候
        /// </summary>
        public byte Weather;
        /// <summary>
        /// MAP大小種類
        /// </summary>
        public byte Type;
        /// <summary>
        /// 勝利条件（倒した数）
        /// </summary>
        public ushort NeedDefeat;
        /// <summary>
        /// 最大使用レベル
        /// </summary>
        public byte MaxLevel;
        /// <summary>
        /// 最大使用ランク
        /// </summary>
        public byte MaxWpnRank;
        /// <summary>
        /// 武器ランク表示変更テーブル
        /// </summary>
        public ushort WpnRevTable;
        /// <summary>
        /// 時間制限
        /// </summary>
        public ushort TimeLimit;
        /// <summary>
        /// 参加人数
        /// </summary>
        public byte JoinNumber;
        /// <summary>
        /// 操作キャラ指定_プレイヤー１
        /// </summary>
        public byte Driver1;
        /// <summary>
        /// 操作キャラ指定_プレイヤー２
        /// </summary>
        public byte Driver2;
        /// <summary>
        /// 操作キャラ指定_プレイヤー３
        /// </summary>
        public byte Driver3;
        /// <summary>
        /// レア度計算基準
        /// </summary>
        public ushort Condition;
        /// <summary>
        /// レア度計算上限
        /// </summary>
        public ushort ConditionCap;
        /// <summary>
        /// フラグ
        /// </summary>
        public byte Flag;
        /// <summary>
        /// クリア時報酬
        /// </summary>
        public ushort ClearReward;
        /// <summary>
        /// 宝設定1
        /// </summary>
        public ushort TresureSet1;
        /// <summary>
        /// 宝設定2
        /// </summary>
        public ushort TresureSet2;
        /// <summary>
        /// 宝設定3
        /// </summary>
        public ushort TresureSet3;
        /// <summary>
        /// 貢献度条件1
        /// </summary>
        public ushort TresureNeed1;
        /// <summary>
        /// 貢献度条件2
        /// </summary>
        public ushort TresureNeed2;
        /// <summary>
        /// 貢献度条件3
        /// </summary>
        public ushort TresureNeed3;
        /// <summary>
        /// 消費リソース（導士名誉ポイント）1
        /// </summary>
        public ushort TresureResource1;
        /// <summary>
        /// 消費リソース（導士名誉ポイント）2
        /// </summary>
        public ushort TresureResource2;
        /// <summary>
        /// 消費リソース（導士名誉ポイント）3
        /// </summary>
        public ushort TresureResource3;
        /// <summary>
        /// 戦闘開始セリフ
        /// </summary>
        public uint Voice1;
        /// <summary>
        /// 戦闘終了セリフ
        /// </summary>
        public uint Voice2;
        /// <summary>
        /// 戦闘成功セリフ
        /// </summary>
        public uint Voice3;
        /// <summary>
        /// 戦闘失敗セリフ
        /// </summary>
        public uint Voice4;
        /// <summary>
        /// Bit 0 of Flag, set when read.
        /// </summary>
        public bool Hide;
    }
}
