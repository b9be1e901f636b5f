using System;

namespace XbTool.Types
{
    /// <summary>
    /// Id is a property here, unlike the other tables where Id is a field, so reflection over
    /// fields alone will not see it.
    /// </summary>
    [Serializable]
    [BdatType]
    public class BTL_BallBreak
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ダメージ割合
        /// </summary>
        public ushort DamageRate;
        /// <summary>
        /// ゲージ溜まりやすさ
        /// </summary>
        public ushort FBGauge;
        /// <summary>
        /// 必殺ゲージボーナス
        /// </summary>
        public ushort FBBonus;
    }

}
