namespace XbTool.Types
{
    /// <summary>
    /// One record of 47 pool strings, 188 bytes on disk. Wpn01 to Wpn19 each have a b partner.
    /// Wpn90 to Wpn98 have none and, by their comments, alternate between effect and sound.
    /// </summary>
    public class BTL_ChainAttackStart
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_1
        /// </summary>
        public string Wpn01;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_1
        /// </summary>
        public string Wpn01b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_2
        /// </summary>
        public string Wpn02;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_2
        /// </summary>
        public string Wpn02b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_3
        /// </summary>
        public string Wpn03;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_3
        /// </summary>
        public string Wpn03b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_4
        /// </summary>
        public string Wpn04;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_4
        /// </summary>
        public string Wpn04b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_5
        /// </summary>
        public string Wpn05;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_5
        /// </summary>
        public string Wpn05b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_6
        /// </summary>
        public string Wpn06;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_6
        /// </summary>
        public string Wpn06b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_7
        /// </summary>
        public string Wpn07;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_7
        /// </summary>
        public string Wpn07b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_8
        /// </summary>
        public string Wpn08;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_8
        /// </summary>
        public string Wpn08b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_9
        /// </summary>
        public string Wpn09;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_9
        /// </summary>
        public string Wpn09b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_10
        /// </summary>
        public string Wpn10;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_10
        /// </summary>
        public string Wpn10b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_11
        /// </summary>
        public string Wpn11;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_11
        /// </summary>
        public string Wpn11b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_12
        /// </summary>
        public string Wpn12;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_12
        /// </summary>
        public string Wpn12b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_13
        /// </summary>
        public string Wpn13;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_13
        /// </summary>
        public string Wpn13b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_14
        /// </summary>
        public string Wpn14;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_14
        /// </summary>
        public string Wpn14b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_15
        /// </summary>
        public string Wpn15;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_15
        /// </summary>
        public string Wpn15b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_16
        /// </summary>
        public string Wpn16;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_16
        /// </summary>
        public string Wpn16b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_17
        /// </summary>
        public string Wpn17;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_17
        /// </summary>
        public string Wpn17b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_18
        /// </summary>
        public string Wpn18;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_18
        /// </summary>
        public string Wpn18b;
        /// <summary>
        /// ｴﾌｪｸﾄﾊﾟｯｸ名_19
        /// </summary>
        public string Wpn19;
        /// <summary>
        /// ｻｳﾝﾄﾞﾊﾟｯｸ名_19
        /// </summary>
        public string Wpn19b;
        /// <summary>
        /// 必殺ｴﾌｪｸﾄﾊﾟｯｸ名_1
        /// </summary>
        public string Wpn90;
        /// <summary>
        /// 必殺ｻｳﾝﾄﾞﾊﾟｯｸ名_1
        /// </summary>
        public string Wpn91;
        /// <summary>
        /// 必殺ｴﾌｪｸﾄﾊﾟｯｸ名_2
        /// </summary>
        public string Wpn92;
        /// <summary>
        /// 必殺ｻｳﾝﾄﾞﾊﾟｯｸ名_2
        /// </summary>
        public string Wpn93;
        /// <summary>
        /// 必殺ｴﾌｪｸﾄﾊﾟｯｸ名_3
        /// </summary>
        public string Wpn94;
        /// <summary>
        /// 必殺サウンドパック名_3
        /// </summary>
        public string Wpn95;
        /// <summary>
        /// 必殺エフェクトパック名_4
        /// </summary>
        public string Wpn96;
        /// <summary>
        /// 必殺サウンドパック名_4
        /// </summary>
        public string Wpn97;
        /// <summary>
        /// 必殺エフェクトパック名_5
        /// </summary>
        public string Wpn98;
    }

}
