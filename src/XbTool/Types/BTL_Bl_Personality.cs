namespace XbTool.Types
{
    /// <summary>
    /// One personality record, 19 bytes on disk. Widths differ between similar-looking fields:
    /// BLC_A and BLC_B are bytes, while BLC_C and BLC_D are 16-bit.
    /// </summary>
    public class BTL_Bl_Personality
    {
        /// <summary>
        /// ｷｬﾗｸﾀｰ種類
        /// </summary>
        public int Id;
        /// <summary>
        /// フラグ
        /// </summary>
        public byte Flag;
        /// <summary>
        /// 絆設定テーブルID
        /// </summary>
        public byte KizunaBase;
        /// <summary>
        /// VoiceID
        /// </summary>
        public byte VoiceID;
        /// <summary>
        /// BLブーストパターンA
        /// </summary>
        public byte BLC_A;
        /// <summary>
        /// BLブーストパラメータA
        /// </summary>
        public ushort BLC_PARAM_A;
        /// <summary>
        /// BLブーストパターンB
        /// </summary>
        public byte BLC_B;
        /// <summary>
        /// BLブーストパラメータB
        /// </summary>
        public ushort BLC_PARAM_B;
        /// <summary>
        /// BLブーストパターンC
        /// </summary>
        public ushort BLC_C;
        /// <summary>
        /// BLブーストパターンD
        /// </summary>
        public ushort BLC_D;
        /// <summary>
        /// 他人値上下要因01
        /// </summary>
        public byte Custom01;
        /// <summary>
        /// 他人値上下要因01（補正値）
        /// </summary>
        public byte CustomParam01;
        /// <summary>
        /// 他人値上下要因02
        /// </summary>
        public byte Custom02;
        /// <summary>
        /// 他人値上下要因02（補正値）
        /// </summary>
        public byte CustomParam02;
        /// <summary>
        /// 他人値上下要因03
        /// </summary>
        public byte Custom03;
        /// <summary>
        /// 他人値上下要因03（補正値）
        /// </summary>
        public byte CustomParam03;
        /// <summary>
        /// Taken from bit 0 of Flag when the record is read. It is not stored as its own byte, so
        /// changing it does not change Flag.
        /// </summary>
        public bool common;
    }
}
