namespace XbTool.Types
{
    /// <summary>
    /// One bullet effect record, 27 bytes on disk. Muzzle, Bullet and Impact are pool strings;
    /// their scales and sound slots are numbers.
    /// </summary>
    public class BTL_BulletEffect
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// フラグ
        /// </summary>
        public byte Flag;
        /// <summary>
        /// エフェクトパック番号
        /// </summary>
        public byte EffPack;
        /// <summary>
        /// 配置種類
        /// </summary>
        public byte WpnType;
        /// <summary>
        /// 銃口エフェクト
        /// </summary>
        public string Muzzle;
        /// <summary>
        /// 弾道エフェクト
        /// </summary>
        public string Bullet;
        /// <summary>
        /// 衝突エフェクト
        /// </summary>
        public string Impact;
        /// <summary>
        /// 射撃エフェクトスケール
        /// </summary>
        public ushort MuzzleScale;
        /// <summary>
        /// 弾道エフェクトスケール
        /// </summary>
        public ushort BulletScale;
        /// <summary>
        /// 衝突エフェクトスケール
        /// </summary>
        public ushort ImpactScale;
        /// <summary>
        /// 射撃SoundPack番号
        /// </summary>
        public ushort MuzSePack;
        /// <summary>
        /// 射撃SoundSlot番号
        /// </summary>
        public byte MuzSeSlot;
        /// <summary>
        /// 衝撃SoundPack番号
        /// </summary>
        public ushort ImpSePack;
        /// <summary>
        /// 衝突SoundSlot番号
        /// </summary>
        public byte ImpSeSlot;
        /// <summary>
        /// Bit 0 of Flag, set when read and not written back into Flag.
        /// </summary>
        public bool Atr;
    }
}
