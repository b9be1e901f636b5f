namespace XbTool.Types
{
    /// <summary>
    /// One record of 33 bytes. All Param fields are signed 16-bit, so negative range bounds survive
    /// reading. Target is the single byte at the end.
    /// </summary>
    public class BTL_Bl_KizunaUpDown
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// パラメータ類似度範囲(E)
        /// </summary>
        public short ParamE;
        /// <summary>
        /// パラメータ類似度範囲(D)
        /// </summary>
        public short ParamD;
        /// <summary>
        /// パラメータ類似度範囲(C)
        /// </summary>
        public short ParamC;
        /// <summary>
        /// パラメータ類似度範囲(B)
        /// </summary>
        public short ParamB;
        /// <summary>
        /// パラメータ類似度範囲(A)
        /// </summary>
        public short ParamA;
        /// <summary>
        /// ＳＳ以下の関係
        /// </summary>
        public short ParamS;
        /// <summary>
        /// ＳＳ以下の関係
        /// </summary>
        public short ParamS1;
        /// <summary>
        /// ＳＳ以下の関係
        /// </summary>
        public short ParamS2;
        /// <summary>
        /// ＳＳ以下の関係
        /// </summary>
        public short ParamS3;
        /// <summary>
        /// ＳＳ以下の関係
        /// </summary>
        public short ParamS4;
        /// <summary>
        /// ＳＳ以下の関係
        /// </summary>
        public short ParamS5;
        /// <summary>
        /// ＳＳ以下の関係
        /// </summary>
        public short ParamS6;
        /// <summary>
        /// ＳＳ以下の関係
        /// </summary>
        public short ParamS7;
        /// <summary>
        /// ＳＳ以下の関係
        /// </summary>
        public short ParamS8;
        /// <summary>
        /// ＳＳ以下の関係
        /// </summary>
        public short ParamS9;
        /// <summary>
        /// ＳＳ以上の関係
        /// </summary>
        public short ParamSS;
        /// <summary>
        /// 援護絆上下対象者候補
        /// </summary>
        public byte Target;
    }
}
