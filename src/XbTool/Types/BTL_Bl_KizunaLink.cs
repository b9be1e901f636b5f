namespace XbTool.Types
{
    /// <summary>
    /// 絆会話時間
    /// </summary>
    public class BTL_Bl_KizunaLink
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 前後セリフ間のセリフ数
        /// </summary>
        public ushort LinkNum;
        /// <summary>
        /// 戦闘不能セリフ数
        /// </summary>
        public ushort DeadNum;
        /// <summary>
        /// 時間内絆会話セット開始ID
        /// </summary>
        public ushort AppStNum;
        /// <summary>
        /// 時間内絆会話セット終了ID
        /// </summary>
        public ushort AppEndNum;
        /// <summary>
        /// 特殊リアクション種類
        /// </summary>
        public byte SpActType;
        /// <summary>
        /// 特殊リアクション数
        /// </summary>
        public byte SpActNum;
        /// <summary>
        /// 特殊リアクション終了後～追いかけ行動までの時間差
        /// </summary>
        public ushort SpActf;
        /// <summary>
        /// 待機キャラクターのモーション種類
        /// </summary>
        public byte StandDir;
        /// <summary>
        /// 食事会話トリガーの絆ポイント依存条件
        /// </summary>
        public byte AppCond;
        /// <summary>
        /// 食事会話条件n回目
        /// </summary>
        public ushort AppCondNum;
        /// <summary>
        /// 再判定待ち時間
        /// </summary>
        public byte ReJudgef;
    }

}
