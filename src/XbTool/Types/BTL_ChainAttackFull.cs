namespace XbTool.Types
{
    /// <summary>
    /// One record of nineteen pool strings, 76 bytes on disk at 4 bytes per offset.
    /// </summary>
    public class BTL_ChainAttackFull
    {
        /// <summary>
        /// テーブル識別ID
        /// </summary>
        public int Id;
        /// <summary>
        /// 武器パック名_1
        /// </summary>
        public string Wpn01;
        /// <summary>
        /// 武器パック名_2
        /// </summary>
        public string Wpn02;
        /// <summary>
        /// 武器パック名_3
        /// </summary>
        public string Wpn03;
        /// <summary>
        /// 武器パック名_4
        /// </summary>
        public string Wpn04;
        /// <summary>
        /// 武器パック名_5
        /// </summary>
        public string Wpn05;
        /// <summary>
        /// 武器パック名_6
        /// </summary>
        public string Wpn06;
        /// <summary>
        /// 武器パック名_7
        /// </summary>
        public string Wpn07;
        /// <summary>
        /// 武器パック名_8
        /// </summary>
        public string Wpn08;
        /// <summary>
        /// 武器パック名_9
        /// </summary>
        public string Wpn09;
        /// <summary>
        /// 武器パック名_10
        /// </summary>
        public string Wpn10;
        /// <summary>
        /// 武器パック名_11
        /// </summary>
        public string Wpn11;
        /// <summary>
        /// 武器パック名_12
        /// </summary>
        public string Wpn12;
        /// <summary>
        /// 武器パック名_13
        /// </summary>
        public string Wpn13;
        /// <summary>
        /// 武器パック名_14
        /// </summary>
        public string Wpn14;
        /// <summary>
        /// 武器パック名_15
        /// </summary>
        public string Wpn15;
        /// <summary>
        /// 武器パック名_16
        /// </summary>
        public string Wpn16;
        /// <summary>
        /// 武器パック名_17
        /// </summary>
        public string Wpn17;
        /// <summary>
        /// 武器パック名_18
        /// </summary>
        public string Wpn18;
        /// <summary>
        /// 武器パック名_19
        /// </summary>
        public string Wpn19;
    }
}
