namespace XbTool.Types
{
    /// <summary>
    /// One chain attack camera record, 56 bytes. After a 6-byte header, the S_ and E_ halves share
    /// one 25-byte layout: three int positions, one look-type byte, then three int look
    /// coordinates.
    /// </summary>
    public class BTL_ChainAttackCam
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// カメラタイプ(強設定そのまま)
        /// </summary>
        public byte CamType;
        /// <summary>
        /// 餅救出時の豆粒ﾓｰｼｮﾝ種類
        /// </summary>
        public byte EnSize;
        /// <summary>
        /// 速度計算タイプ
        /// </summary>
        public byte SpeedType;
        /// <summary>
        /// カメラ移動速度
        /// </summary>
        public ushort SpeedNum;
        /// <summary>
        /// 移動軌跡タイプ
        /// </summary>
        public byte MoveType;
        /// <summary>
        /// ＳカメラトラッキングベースX座標
        /// </summary>
        public int S_PosX;
        /// <summary>
        /// ＳカメラトラッキングベースY座標
        /// </summary>
        public int S_PosY;
        /// <summary>
        /// ＳカメラトラッキングベースZ座標
        /// </summary>
        public int S_PosZ;
        /// <summary>
        /// Ｓカメラ注視点座標タイプ
        /// </summary>
        public byte S_LookPosType;
        /// <summary>
        /// S注視点トラッキングベースX座標
        /// </summary>
        public int S_LookX;
        /// <summary>
        /// S注視点トラッキングベースY座標
        /// </summary>
        public int S_LookY;
        /// <summary>
        /// S注視点トラッキングベースZ座標
        /// </summary>
        public int S_LookZ;
        /// <summary>
        /// ＥカメラトラッキングベースX座標
        /// </summary>
        public int E_PosX;
        /// <summary>
        /// ＥカメラトラッキングベースY座標
        /// </summary>
        public int E_PosY;
        /// <summary>
        /// ＥカメラトラッキングベースZ座標２
        /// </summary>
        public int E_PosZ;
        /// <summary>
        /// Ｅカメラ注視点座標タイプ
        /// </summary>
        public byte E_LookPosType;
        /// <summary>
        /// E注視点トラッキングベースX座標
        /// </summary>
        public int E_LookX;
        /// <summary>
        /// E注視点トラッキングベースY座標
        /// </summary>
        public int E_LookY;
        /// <summary>
        /// E注視点トラッキングベースＺ座標
        /// </summary>
        public int E_LookZ;
    }
}
