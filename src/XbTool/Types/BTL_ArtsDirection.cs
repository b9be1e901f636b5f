namespace XbTool.Types
{
    /// <summary>
    /// One record of the arts direction table, filled from 28 bytes. The four numbered groups share
    /// one layout: motion byte, then start, keep and slow rate. Matching fields in adjacent groups
    /// are read 7 bytes apart.
    /// </summary>
    public class BTL_ArtsDirection
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// モーションNo_1（０：常に終了）
        /// </summary>
        public byte MotionNo1 { get; set; }
        /// <summary>
        /// モーションスタートフレーム_1
        /// </summary>
        public ushort Startf1 { get; set; }
        /// <summary>
        /// モーションキープフレーム数_1
        /// </summary>
        public ushort Keepf1 { get; set; }
        /// <summary>
        /// スロー最大割合_1（100扱い）
        /// </summary>
        public ushort SlowRate1 { get; set; }
        /// <summary>
        /// モーションNo_2（０：常に終了）
        /// </summary>
        public byte MotionNo2 { get; set; }
        /// <summary>
        /// モーションスタートフレーム_2
        /// </summary>
        public ushort Startf2 { get; set; }
        /// <summary>
        /// モーションキープフレーム数_2
        /// </summary>
        public ushort Keepf2 { get; set; }
        /// <summary>
        /// スロー最大割合_2（100扱い）
        /// </summary>
        public ushort SlowRate2 { get; set; }
        /// <summary>
        /// モーションNo_3（０：常に終了）
        /// </summary>
        public byte MotionNo3 { get; set; }
        /// <summary>
        /// モーションスタートフレーム_3
        /// </summary>
        public ushort Startf3 { get; set; }
        /// <summary>
        /// モーションキープフレーム数_3
        /// </summary>
        public ushort Keepf3 { get; set; }
        /// <summary>
        /// スロー最大割合_3（100扱い）
        /// </summary>
        public ushort SlowRate3 { get; set; }
        /// <summary>
        /// モーションNo_4（０：常に終了）
        /// </summary>
        public byte MotionNo4 { get; set; }
        /// <summary>
        /// モーションスタートフレーム_4
        /// </summary>
        public ushort Startf4 { get; set; }
        /// <summary>
        /// モーションキープフレーム数_4
        /// </summary>
        public ushort Keepf4 { get; set; }
        /// <summary>
        /// スロー最大割合_4（100扱い）
        /// </summary>
        public ushort SlowRate4 { get; set; }
    }

}
