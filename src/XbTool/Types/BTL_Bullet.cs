namespace XbTool.Types
{
    /// <summary>
    /// One bullet record, 17 bytes on disk.
    /// </summary>
    public class BTL_Bullet
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 弾道タイプ
        /// </summary>
        public byte MoveType;
        /// <summary>
        /// 初期発射スピード
        /// </summary>
        public ushort SpdFirst;
        /// <summary>
        /// 飛翔中最終スピード
        /// </summary>
        public ushort SpdLast;
        /// <summary>
        /// 加速開始距離
        /// </summary>
        public ushort AclStart;
        /// <summary>
        /// 加速終了距離
        /// </summary>
        public ushort AclEnd;
        /// <summary>
        /// 拡散弾の弾数
        /// </summary>
        public byte ExpNum;
        /// <summary>
        /// 拡散弾の弾道ずらしタイミング
        /// </summary>
        public byte ExpDelay;
        /// <summary>
        /// 引き込み可能角
        /// </summary>
        public byte BltMaxAng;
        /// <summary>
        /// 弾フラグ
        /// </summary>
        public byte Flag;
        /// <summary>
        /// 衝突時の反射方向
        /// </summary>
        public byte ReboundDir;
        /// <summary>
        /// 追尾の旋回量
        /// </summary>
        public byte UpDist;
        /// <summary>
        /// 弾速変更時の追加弾数
        /// </summary>
        public byte AddAtkNum;
        /// <summary>
        /// 弾速変更時の追加弾間隔
        /// </summary>
        public byte AddAtkDelay;
        /// <summary>
        /// Bit 0 of Flag; Flag still keeps the full byte.
        /// </summary>
        public bool Ball;
        /// <summary>
        /// Bit 1 of Flag.
        /// </summary>
        public bool Pierce;
    }
}
