namespace XbTool.Types
{
    /// <summary>
    /// 絆会話セット
    /// </summary>
    public class BTL_Bl_KizunaLinkSet
    {
        /// <summary>
        /// Set from the caller's item id; none of the record's 9 bytes are spent on it.
        /// </summary>
        public int Id;
        /// <summary>
        /// 絆会話セリフリンクの開始ID
        /// </summary>
        public ushort KizunaLink1;
        /// <summary>
        /// 絆会話セリフリンクの終了ID
        /// </summary>
        public ushort KizunaLink2;
        /// <summary>
        /// 絆会話セリフの話者キャラクター種類
        /// </summary>
        public ushort LinkChType;
        /// <summary>
        /// 絆会話セリフに登場するキャラクター数
        /// </summary>
        public ushort LinkChNum;
        /// <summary>
        /// 絆会話ループ可能なVoiceID
        /// </summary>
        public byte VoiceID;
    }
}
