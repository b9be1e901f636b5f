/*
 * Decodes fixed-layout binary records into typed objects. Each static reader takes the whole file
 * as a byte array, the record's start (itemOffset) and a base position (tableOffset). It creates
 * one instance, copies itemId into its Id, and fills every other field from a hard-coded byte
 * offset within the record. Numbers come from single bytes or BitConverter at those offsets, while
 * each string field is stored as a 32-bit value that is added to tableOffset and handed to
 * Stuff.GetUTF8Z. The readers share no state and can be called in any order; fields are packed
 * without padding, and the four event-list readers share a long common prefix but diverge near the
 * end.
 */
using System;
using XbTool.Types;

namespace XbTool.Serialization
{
    public static partial class ReadFunctions
    {
        /// <summary>
        /// Reads bytes itemOffset through itemOffset + 0xA0, the last four being toneMap at 0x9D.
        /// Up to voice at 0x7D the layout matches the Qst01 and Fev01 readers. It then adds a cssnd
        /// byte at 0x7E, which pushes every later field one byte further: centerID sits at 0x7F
        /// here but at 0x7E in those readers. An offset too close to the end of file makes
        /// BitConverter or the array indexer throw, so a short record raises an exception instead
        /// of returning a partial instance.
        /// </summary>
        public static EVT_listDeb01 ReadEVT_listDeb01(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            EVT_listDeb01 instance = new EVT_listDeb01();
            // Id comes from the caller's itemId; no byte of the record is stored as the id.
            instance.Id = itemId;
            // String fields hold a signed 32-bit offset relative to tableOffset, not the text
            // itself. For example, with tableOffset 0x2000 and a stored value of 0x40, the string
            // is read from file index 0x2040, and two records storing the same value resolve to
            // the same text.
            instance.evtName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, itemOffset)));
            instance.mstxt = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x4))));
            // BitConverter decodes in the running machine's byte order, so on a little-endian host
            // the bytes 0x34 0x12 give setupID 0x1234 (4660); every multi-byte field depends on
            // host order matching the file's.
            instance.setupID = BitConverter.ToUInt16(file, (itemOffset + 0x8));
            instance.chgStID = BitConverter.ToUInt16(file, (itemOffset + 0xA));
            instance.chgEdID = BitConverter.ToUInt16(file, (itemOffset + 0xC));
            // Single-byte fields are copied from the array without conversion and keep the full 0
            // to 255 range.
            instance.category = file[(itemOffset + 0xE)];
            instance.weather = file[(itemOffset + 0xF)];
            // clock is resolved through the string table like evtName, although it sits among byte
            // and 16-bit fields.
            instance.clock = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x10))));
            instance.clockStop = file[(itemOffset + 0x14)];
            instance.cloud = file[(itemOffset + 0x15)];
            instance.text = file[(itemOffset + 0x16)];
            instance.opFadeOutEnable = file[(itemOffset + 0x17)];
            instance.opFadeOut = BitConverter.ToUInt16(file, (itemOffset + 0x18));
            instance.opFadeWait = BitConverter.ToUInt16(file, (itemOffset + 0x1A));
            instance.opFadeInEnable = file[(itemOffset + 0x1C)];
            // The block is packed without padding: opFadeInEnable takes the single byte at 0x1C,
            // so the two-byte opFadeIn starts at the odd offset 0x1D and ends at 0x1E, and the
            // colour bytes follow at 0x1F to 0x21. Inserting or widening any field here would
            // shift every offset after it.
            instance.opFadeIn = BitConverter.ToUInt16(file, (itemOffset + 0x1D));
            instance.opFadeColR = file[(itemOffset + 0x1F)];
            instance.opFadeColG = file[(itemOffset + 0x20)];
            instance.opFadeColB = file[(itemOffset + 0x21)];
            instance.edFadeOutEnable = file[(itemOffset + 0x22)];
            instance.edFadeOut = BitConverter.ToUInt16(file, (itemOffset + 0x23));
            instance.edFadeWait = BitConverter.ToUInt16(file, (itemOffset + 0x25));
            instance.edFadeInEnable = file[(itemOffset + 0x27)];
            instance.edFadeIn = BitConverter.ToUInt16(file, (itemOffset + 0x28));
            instance.edFadeColR = file[(itemOffset + 0x2A)];
            instance.edFadeColG = file[(itemOffset + 0x2B)];
            instance.edFadeColB = file[(itemOffset + 0x2C)];
            instance.stFormID = BitConverter.ToUInt16(file, (itemOffset + 0x2D));
            instance.edFormID = BitConverter.ToUInt16(file, (itemOffset + 0x2F));
            instance.opBgm = file[(itemOffset + 0x31)];
            instance.edBgm = file[(itemOffset + 0x32)];
            instance.hideNpc = file[(itemOffset + 0x33)];
            instance.hideEne = file[(itemOffset + 0x34)];
            instance.hideMob = file[(itemOffset + 0x35)];
            instance.hideMap = file[(itemOffset + 0x36)];
            instance.outsiderOpt = BitConverter.ToUInt16(file, (itemOffset + 0x37));
            instance.outsiderEnable = file[(itemOffset + 0x39)];
            instance.outsiderType = file[(itemOffset + 0x3A)];
            // The four outsider floats start at the odd offset 0x3B and step by four to 0x3F, 0x43
            // and 0x47; BitConverter.ToSingle accepts any start index, so no alignment is needed.
            instance.outsiderX = BitConverter.ToSingle(file, (itemOffset + 0x3B));
            instance.outsiderY = BitConverter.ToSingle(file, (itemOffset + 0x3F));
            instance.outsiderZ = BitConverter.ToSingle(file, (itemOffset + 0x43));
            instance.outsiderR = BitConverter.ToSingle(file, (itemOffset + 0x47));
            instance.listenType = file[(itemOffset + 0x4B)];
            instance.listenX = BitConverter.ToSingle(file, (itemOffset + 0x4C));
            instance.listenY = BitConverter.ToSingle(file, (itemOffset + 0x50));
            instance.listenZ = BitConverter.ToSingle(file, (itemOffset + 0x54));
            // From nextID at 0x58 the zone block follows: a 16-bit zoneID, then four floats at
            // 0x5C to 0x68, which land on four-byte boundaries, unlike the outsider floats.
            instance.nextID = BitConverter.ToUInt16(file, (itemOffset + 0x58));
            instance.zoneID = BitConverter.ToUInt16(file, (itemOffset + 0x5A));
            instance.zoneX = BitConverter.ToSingle(file, (itemOffset + 0x5C));
            instance.zoneY = BitConverter.ToSingle(file, (itemOffset + 0x60));
            instance.zoneZ = BitConverter.ToSingle(file, (itemOffset + 0x64));
            instance.zoneR = BitConverter.ToSingle(file, (itemOffset + 0x68));
            // chapID is one byte at 0x6C, which pushes linkID to the odd offset 0x6D and jijiDisp
            // to 0x6F, leaving wpnDisp on an even offset again at 0x70.
            instance.chapID = file[(itemOffset + 0x6C)];
            instance.linkID = BitConverter.ToUInt16(file, (itemOffset + 0x6D));
            instance.jijiDisp = file[(itemOffset + 0x6F)];
            instance.wpnDisp = BitConverter.ToUInt16(file, (itemOffset + 0x70));
            instance.colFilterNear = BitConverter.ToUInt16(file, (itemOffset + 0x72));
            instance.colFilterFar = BitConverter.ToUInt16(file, (itemOffset + 0x74));
            instance.envSeam = BitConverter.ToUInt16(file, (itemOffset + 0x76));
            // evtLight is the fourth string in this record, resolved against tableOffset in the
            // same way as evtName.
            instance.evtLight = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x78))));
            instance.hood = file[(itemOffset + 0x7C)];
            instance.voice = file[(itemOffset + 0x7D)];
            // cssnd appears only in this reader's layout; because of it, centerID through toneMap
            // each sit one byte later than in the Fev01 and Qst01 readers.
            instance.cssnd = file[(itemOffset + 0x7E)];
            instance.centerID = BitConverter.ToUInt16(file, (itemOffset + 0x7F));
            // The center floats begin at 0x81, right after the two-byte centerID at 0x7F, and
            // centerForm follows the last float at 0x91.
            instance.centerX = BitConverter.ToSingle(file, (itemOffset + 0x81));
            instance.centerY = BitConverter.ToSingle(file, (itemOffset + 0x85));
            instance.centerZ = BitConverter.ToSingle(file, (itemOffset + 0x89));
            instance.centerR = BitConverter.ToSingle(file, (itemOffset + 0x8D));
            instance.centerForm = BitConverter.ToUInt16(file, (itemOffset + 0x91));
            // scriptName's offset sits at 0x93 here, one byte later than in the Fev01 and Qst01
            // readers, because of cssnd.
            instance.scriptName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x93))));
            // scriptStartId is read signed, so stored values of 0x80000000 and above come out
            // negative; for example, the bytes FF FF FF FF give -1.
            instance.scriptStartId = BitConverter.ToInt32(file, (itemOffset + 0x97));
            // nextIDtheater and toneMap close the record; the float at 0x9D requires at least 0xA1
            // bytes from itemOffset to be present in file.
            instance.nextIDtheater = BitConverter.ToUInt16(file, (itemOffset + 0x9B));
            instance.toneMap = BitConverter.ToSingle(file, (itemOffset + 0x9D));
            return instance;
        }
        /// <summary>
        /// Same layout as ReadEVT_listDeb01 through voice at 0x7D, but without the cssnd byte, so
        /// centerID starts at 0x7E and each later field sits one byte earlier. It also has no
        /// nextIDtheater, so toneMap follows scriptStartId directly at 0x9A and the last byte read
        /// is itemOffset + 0x9D.
        /// </summary>
        public static EVT_listFev01 ReadEVT_listFev01(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            EVT_listFev01 instance = new EVT_listFev01();
            instance.Id = itemId;
            instance.evtName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, itemOffset)));
            instance.mstxt = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x4))));
            instance.setupID = BitConverter.ToUInt16(file, (itemOffset + 0x8));
            instance.chgStID = BitConverter.ToUInt16(file, (itemOffset + 0xA));
            instance.chgEdID = BitConverter.ToUInt16(file, (itemOffset + 0xC));
            instance.category = file[(itemOffset + 0xE)];
            instance.weather = file[(itemOffset + 0xF)];
            instance.clock = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x10))));
            instance.clockStop = file[(itemOffset + 0x14)];
            instance.cloud = file[(itemOffset + 0x15)];
            instance.text = file[(itemOffset + 0x16)];
            instance.opFadeOutEnable = file[(itemOffset + 0x17)];
            instance.opFadeOut = BitConverter.ToUInt16(file, (itemOffset + 0x18));
            instance.opFadeWait = BitConverter.ToUInt16(file, (itemOffset + 0x1A));
            instance.opFadeInEnable = file[(itemOffset + 0x1C)];
            instance.opFadeIn = BitConverter.ToUInt16(file, (itemOffset + 0x1D));
            instance.opFadeColR = file[(itemOffset + 0x1F)];
            instance.opFadeColG = file[(itemOffset + 0x20)];
            instance.opFadeColB = file[(itemOffset + 0x21)];
            instance.edFadeOutEnable = file[(itemOffset + 0x22)];
            instance.edFadeOut = BitConverter.ToUInt16(file, (itemOffset + 0x23));
            instance.edFadeWait = BitConverter.ToUInt16(file, (itemOffset + 0x25));
            instance.edFadeInEnable = file[(itemOffset + 0x27)];
            instance.edFadeIn = BitConverter.ToUInt16(file, (itemOffset + 0x28));
            instance.edFadeColR = file[(itemOffset + 0x2A)];
            instance.edFadeColG = file[(itemOffset + 0x2B)];
            instance.edFadeColB = file[(itemOffset + 0x2C)];
            instance.stFormID = BitConverter.ToUInt16(file, (itemOffset + 0x2D));
            instance.edFormID = BitConverter.ToUInt16(file, (itemOffset + 0x2F));
            instance.opBgm = file[(itemOffset + 0x31)];
            instance.edBgm = file[(itemOffset + 0x32)];
            instance.hideNpc = file[(itemOffset + 0x33)];
            instance.hideEne = file[(itemOffset + 0x34)];
            instance.hideMob = file[(itemOffset + 0x35)];
            instance.hideMap = file[(itemOffset + 0x36)];
            instance.outsiderOpt = BitConverter.ToUInt16(file, (itemOffset + 0x37));
            instance.outsiderEnable = file[(itemOffset + 0x39)];
            instance.outsiderType = file[(itemOffset + 0x3A)];
            instance.outsiderX = BitConverter.ToSingle(file, (itemOffset + 0x3B));
            instance.outsiderY = BitConverter.ToSingle(file, (itemOffset + 0x3F));
            instance.outsiderZ = BitConverter.ToSingle(file, (itemOffset + 0x43));
            instance.outsiderR = BitConverter.ToSingle(file, (itemOffset + 0x47));
            instance.listenType = file[(itemOffset + 0x4B)];
            instance.listenX = BitConverter.ToSingle(file, (itemOffset + 0x4C));
            instance.listenY = BitConverter.ToSingle(file, (itemOffset + 0x50));
            instance.listenZ = BitConverter.ToSingle(file, (itemOffset + 0x54));
            instance.nextID = BitConverter.ToUInt16(file, (itemOffset + 0x58));
            instance.zoneID = BitConverter.ToUInt16(file, (itemOffset + 0x5A));
            instance.zoneX = BitConverter.ToSingle(file, (itemOffset + 0x5C));
            instance.zoneY = BitConverter.ToSingle(file, (itemOffset + 0x60));
            instance.zoneZ = BitConverter.ToSingle(file, (itemOffset + 0x64));
            instance.zoneR = BitConverter.ToSingle(file, (itemOffset + 0x68));
            instance.chapID = file[(itemOffset + 0x6C)];
            instance.linkID = BitConverter.ToUInt16(file, (itemOffset + 0x6D));
            instance.jijiDisp = file[(itemOffset + 0x6F)];
            instance.wpnDisp = BitConverter.ToUInt16(file, (itemOffset + 0x70));
            instance.colFilterNear = BitConverter.ToUInt16(file, (itemOffset + 0x72));
            instance.colFilterFar = BitConverter.ToUInt16(file, (itemOffset + 0x74));
            instance.envSeam = BitConverter.ToUInt16(file, (itemOffset + 0x76));
            instance.evtLight = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x78))));
            instance.hood = file[(itemOffset + 0x7C)];
            instance.voice = file[(itemOffset + 0x7D)];
            // centerID follows voice directly at 0x7E here, compared with 0x7F in the Deb01
            // reader.
            instance.centerID = BitConverter.ToUInt16(file, (itemOffset + 0x7E));
            instance.centerX = BitConverter.ToSingle(file, (itemOffset + 0x80));
            instance.centerY = BitConverter.ToSingle(file, (itemOffset + 0x84));
            instance.centerZ = BitConverter.ToSingle(file, (itemOffset + 0x88));
            instance.centerR = BitConverter.ToSingle(file, (itemOffset + 0x8C));
            instance.centerForm = BitConverter.ToUInt16(file, (itemOffset + 0x90));
            instance.scriptName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x92))));
            instance.scriptStartId = BitConverter.ToInt32(file, (itemOffset + 0x96));
            // toneMap at 0x9A comes right after the four-byte scriptStartId at 0x96, since this
            // layout has no nextIDtheater.
            instance.toneMap = BitConverter.ToSingle(file, (itemOffset + 0x9A));
            return instance;
        }
        /// <summary>
        /// Reads a short record of two leading bytes, three string offsets and one trailing byte,
        /// spanning itemOffset through itemOffset + 0xE. Because type and chap take bytes 0 and 1,
        /// the first string offset starts at the unaligned position 0x2.
        /// </summary>
        public static EVT_listList ReadEVT_listList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            EVT_listList instance = new EVT_listList();
            instance.Id = itemId;
            instance.type = file[itemOffset];
            instance.chap = file[(itemOffset + 0x1)];
            // Each of the three seat strings is found by adding its stored 32-bit value, at record
            // offsets 0x2, 0x6 and 0xA, to tableOffset.
            instance.listSeat = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x2))));
            instance.setupSeat = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x6))));
            instance.chgSeat = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0xA))));
            instance.target = file[(itemOffset + 0xE)];
            return instance;
        }
        /// <summary>
        /// Matches ReadEVT_listFev01 byte for byte through scriptStartId at 0x96, then adds
        /// nextIDtheater at 0x9A, which moves toneMap to 0x9C. The last byte read is itemOffset +
        /// 0x9F. Compared with ReadEVT_listDeb01 it lacks only cssnd, so its nextIDtheater and
        /// toneMap each sit one byte earlier than there.
        /// </summary>
        public static EVT_listQst01 ReadEVT_listQst01(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            EVT_listQst01 instance = new EVT_listQst01();
            instance.Id = itemId;
            instance.evtName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, itemOffset)));
            instance.mstxt = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x4))));
            instance.setupID = BitConverter.ToUInt16(file, (itemOffset + 0x8));
            instance.chgStID = BitConverter.ToUInt16(file, (itemOffset + 0xA));
            instance.chgEdID = BitConverter.ToUInt16(file, (itemOffset + 0xC));
            instance.category = file[(itemOffset + 0xE)];
            instance.weather = file[(itemOffset + 0xF)];
            instance.clock = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x10))));
            instance.clockStop = file[(itemOffset + 0x14)];
            instance.cloud = file[(itemOffset + 0x15)];
            instance.text = file[(itemOffset + 0x16)];
            instance.opFadeOutEnable = file[(itemOffset + 0x17)];
            instance.opFadeOut = BitConverter.ToUInt16(file, (itemOffset + 0x18));
            instance.opFadeWait = BitConverter.ToUInt16(file, (itemOffset + 0x1A));
            instance.opFadeInEnable = file[(itemOffset + 0x1C)];
            instance.opFadeIn = BitConverter.ToUInt16(file, (itemOffset + 0x1D));
            instance.opFadeColR = file[(itemOffset + 0x1F)];
            instance.opFadeColG = file[(itemOffset + 0x20)];
            instance.opFadeColB = file[(itemOffset + 0x21)];
            instance.edFadeOutEnable = file[(itemOffset + 0x22)];
            instance.edFadeOut = BitConverter.ToUInt16(file, (itemOffset + 0x23));
            instance.edFadeWait = BitConverter.ToUInt16(file, (itemOffset + 0x25));
            instance.edFadeInEnable = file[(itemOffset + 0x27)];
            instance.edFadeIn = BitConverter.ToUInt16(file, (itemOffset + 0x28));
            instance.edFadeColR = file[(itemOffset + 0x2A)];
            instance.edFadeColG = file[(itemOffset + 0x2B)];
            instance.edFadeColB = file[(itemOffset + 0x2C)];
            instance.stFormID = BitConverter.ToUInt16(file, (itemOffset + 0x2D));
            instance.edFormID = BitConverter.ToUInt16(file, (itemOffset + 0x2F));
            instance.opBgm = file[(itemOffset + 0x31)];
            instance.edBgm = file[(itemOffset + 0x32)];
            instance.hideNpc = file[(itemOffset + 0x33)];
            instance.hideEne = file[(itemOffset + 0x34)];
            instance.hideMob = file[(itemOffset + 0x35)];
            instance.hideMap = file[(itemOffset + 0x36)];
            instance.outsiderOpt = BitConverter.ToUInt16(file, (itemOffset + 0x37));
            instance.outsiderEnable = file[(itemOffset + 0x39)];
            instance.outsiderType = file[(itemOffset + 0x3A)];
            instance.outsiderX = BitConverter.ToSingle(file, (itemOffset + 0x3B));
            instance.outsiderY = BitConverter.ToSingle(file, (itemOffset + 0x3F));
            instance.outsiderZ = BitConverter.ToSingle(file, (itemOffset + 0x43));
            instance.outsiderR = BitConverter.ToSingle(file, (itemOffset + 0x47));
            instance.listenType = file[(itemOffset + 0x4B)];
            instance.listenX = BitConverter.ToSingle(file, (itemOffset + 0x4C));
            instance.listenY = BitConverter.ToSingle(file, (itemOffset + 0x50));
            instance.listenZ = BitConverter.ToSingle(file, (itemOffset + 0x54));
            instance.nextID = BitConverter.ToUInt16(file, (itemOffset + 0x58));
            instance.zoneID = BitConverter.ToUInt16(file, (itemOffset + 0x5A));
            instance.zoneX = BitConverter.ToSingle(file, (itemOffset + 0x5C));
            instance.zoneY = BitConverter.ToSingle(file, (itemOffset + 0x60));
            instance.zoneZ = BitConverter.ToSingle(file, (itemOffset + 0x64));
            instance.zoneR = BitConverter.ToSingle(file, (itemOffset + 0x68));
            instance.chapID = file[(itemOffset + 0x6C)];
            instance.linkID = BitConverter.ToUInt16(file, (itemOffset + 0x6D));
            instance.jijiDisp = file[(itemOffset + 0x6F)];
            instance.wpnDisp = BitConverter.ToUInt16(file, (itemOffset + 0x70));
            instance.colFilterNear = BitConverter.ToUInt16(file, (itemOffset + 0x72));
            instance.colFilterFar = BitConverter.ToUInt16(file, (itemOffset + 0x74));
            instance.envSeam = BitConverter.ToUInt16(file, (itemOffset + 0x76));
            instance.evtLight = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x78))));
            instance.hood = file[(itemOffset + 0x7C)];
            instance.voice = file[(itemOffset + 0x7D)];
            // With no cssnd byte, centerID sits at 0x7E exactly as in the Fev01 reader.
            instance.centerID = BitConverter.ToUInt16(file, (itemOffset + 0x7E));
            instance.centerX = BitConverter.ToSingle(file, (itemOffset + 0x80));
            instance.centerY = BitConverter.ToSingle(file, (itemOffset + 0x84));
            instance.centerZ = BitConverter.ToSingle(file, (itemOffset + 0x88));
            instance.centerR = BitConverter.ToSingle(file, (itemOffset + 0x8C));
            instance.centerForm = BitConverter.ToUInt16(file, (itemOffset + 0x90));
            instance.scriptName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x92))));
            instance.scriptStartId = BitConverter.ToInt32(file, (itemOffset + 0x96));
            // nextIDtheater occupies the two bytes at 0x9A that the Fev01 reader treats as the
            // start of toneMap, so each record must be decoded with the reader for its own table.
            instance.nextIDtheater = BitConverter.ToUInt16(file, (itemOffset + 0x9A));
            instance.toneMap = BitConverter.ToSingle(file, (itemOffset + 0x9C));
            return instance;
        }
        /// <summary>
        /// Shares the common prefix through voice at 0x7D but has none of the center fields, cssnd,
        /// nextIDtheater or toneMap. scriptName's offset follows voice directly at 0x7E and
        /// scriptStartId at 0x82 is the last field, so bytes itemOffset through itemOffset + 0x85
        /// are read.
        /// </summary>
        public static EVT_listTlk01 ReadEVT_listTlk01(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            EVT_listTlk01 instance = new EVT_listTlk01();
            instance.Id = itemId;
            instance.evtName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, itemOffset)));
            instance.mstxt = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x4))));
            instance.setupID = BitConverter.ToUInt16(file, (itemOffset + 0x8));
            instance.chgStID = BitConverter.ToUInt16(file, (itemOffset + 0xA));
            instance.chgEdID = BitConverter.ToUInt16(file, (itemOffset + 0xC));
            instance.category = file[(itemOffset + 0xE)];
            instance.weather = file[(itemOffset + 0xF)];
            instance.clock = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x10))));
            instance.clockStop = file[(itemOffset + 0x14)];
            instance.cloud = file[(itemOffset + 0x15)];
            instance.text = file[(itemOffset + 0x16)];
            instance.opFadeOutEnable = file[(itemOffset + 0x17)];
            instance.opFadeOut = BitConverter.ToUInt16(file, (itemOffset + 0x18));
            instance.opFadeWait = BitConverter.ToUInt16(file, (itemOffset + 0x1A));
            instance.opFadeInEnable = file[(itemOffset + 0x1C)];
            instance.opFadeIn = BitConverter.ToUInt16(file, (itemOffset + 0x1D));
            instance.opFadeColR = file[(itemOffset + 0x1F)];
            instance.opFadeColG = file[(itemOffset + 0x20)];
            instance.opFadeColB = file[(itemOffset + 0x21)];
            instance.edFadeOutEnable = file[(itemOffset + 0x22)];
            instance.edFadeOut = BitConverter.ToUInt16(file, (itemOffset + 0x23));
            instance.edFadeWait = BitConverter.ToUInt16(file, (itemOffset + 0x25));
            instance.edFadeInEnable = file[(itemOffset + 0x27)];
            instance.edFadeIn = BitConverter.ToUInt16(file, (itemOffset + 0x28));
            instance.edFadeColR = file[(itemOffset + 0x2A)];
            instance.edFadeColG = file[(itemOffset + 0x2B)];
            instance.edFadeColB = file[(itemOffset + 0x2C)];
            instance.stFormID = BitConverter.ToUInt16(file, (itemOffset + 0x2D));
            instance.edFormID = BitConverter.ToUInt16(file, (itemOffset + 0x2F));
            instance.opBgm = file[(itemOffset + 0x31)];
            instance.edBgm = file[(itemOffset + 0x32)];
            instance.hideNpc = file[(itemOffset + 0x33)];
            instance.hideEne = file[(itemOffset + 0x34)];
            instance.hideMob = file[(itemOffset + 0x35)];
            instance.hideMap = file[(itemOffset + 0x36)];
            instance.outsiderOpt = BitConverter.ToUInt16(file, (itemOffset + 0x37));
            instance.outsiderEnable = file[(itemOffset + 0x39)];
            instance.outsiderType = file[(itemOffset + 0x3A)];
            instance.outsiderX = BitConverter.ToSingle(file, (itemOffset + 0x3B));
            instance.outsiderY = BitConverter.ToSingle(file, (itemOffset + 0x3F));
            instance.outsiderZ = BitConverter.ToSingle(file, (itemOffset + 0x43));
            instance.outsiderR = BitConverter.ToSingle(file, (itemOffset + 0x47));
            instance.listenType = file[(itemOffset + 0x4B)];
            instance.listenX = BitConverter.ToSingle(file, (itemOffset + 0x4C));
            instance.listenY = BitConverter.ToSingle(file, (itemOffset + 0x50));
            instance.listenZ = BitConverter.ToSingle(file, (itemOffset + 0x54));
            instance.nextID = BitConverter.ToUInt16(file, (itemOffset + 0x58));
            instance.zoneID = BitConverter.ToUInt16(file, (itemOffset + 0x5A));
            instance.zoneX = BitConverter.ToSingle(file, (itemOffset + 0x5C));
            instance.zoneY = BitConverter.ToSingle(file, (itemOffset + 0x60));
            instance.zoneZ = BitConverter.ToSingle(file, (itemOffset + 0x64));
            instance.zoneR = BitConverter.ToSingle(file, (itemOffset + 0x68));
            instance.chapID = file[(itemOffset + 0x6C)];
            instance.linkID = BitConverter.ToUInt16(file, (itemOffset + 0x6D));
            instance.jijiDisp = file[(itemOffset + 0x6F)];
            instance.wpnDisp = BitConverter.ToUInt16(file, (itemOffset + 0x70));
            instance.colFilterNear = BitConverter.ToUInt16(file, (itemOffset + 0x72));
            instance.colFilterFar = BitConverter.ToUInt16(file, (itemOffset + 0x74));
            instance.envSeam = BitConverter.ToUInt16(file, (itemOffset + 0x76));
            instance.evtLight = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x78))));
            instance.hood = file[(itemOffset + 0x7C)];
            instance.voice = file[(itemOffset + 0x7D)];
            // Without the center fields, scriptName sits at 0x7E here, versus 0x92 in the Fev01
            // and Qst01 readers and 0x93 in the Deb01 reader.
            instance.scriptName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x7E))));
            instance.scriptStartId = BitConverter.ToInt32(file, (itemOffset + 0x82));
            return instance;
        }
        /// <summary>
        /// Reads a string offset followed by two floats, covering bytes itemOffset through
        /// itemOffset + 0xB.
        /// </summary>
        public static EVT_nearfar ReadEVT_nearfar(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            EVT_nearfar instance = new EVT_nearfar();
            instance.Id = itemId;
            instance.name = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, itemOffset)));
            instance.near = BitConverter.ToSingle(file, (itemOffset + 0x4));
            instance.far = BitConverter.ToSingle(file, (itemOffset + 0x8));
            return instance;
        }
        /// <summary>
        /// The record holds a string offset at 0, a signed 16-bit value at 0x4 and a second string
        /// offset at the unaligned position 0x6, ten bytes in all.
        /// </summary>
        public static EVT_randtype ReadEVT_randtype(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            EVT_randtype instance = new EVT_randtype();
            instance.Id = itemId;
            instance.name = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, itemOffset)));
            // value is read signed, so on a little-endian host the bytes 0xFF 0xFF give -1 rather
            // than 65535.
            instance.value = BitConverter.ToInt16(file, (itemOffset + 0x4));
            // This id is a string resolved through tableOffset and is separate from the numeric Id
            // above, which comes from itemId.
            instance.id = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x6))));
            return instance;
        }
        /// <summary>
        /// Reads a 21-byte record: two string offsets, a one-byte object type at 0x8, and three
        /// more string offsets at 0x9, 0xD and 0x11. Its layout is identical to ReadEVT_setupB; the
        /// only difference is how the type byte is interpreted.
        /// </summary>
        public static EVT_setup ReadEVT_setup(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            EVT_setup instance = new EVT_setup();
            instance.Id = itemId;
            instance.setupName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, itemOffset)));
            instance.objName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x4))));
            // The byte is reinterpreted as signed: 0x00 to 0x7F keep their value, while 0x80 to
            // 0xFF map to -128 to -1, so 0xFE becomes -2. In C#'s default unchecked context this
            // cast does not throw for values above 127.
            instance.objType = (sbyte)file[(itemOffset + 0x8)];
            instance.objID = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x9))));
            instance.objModel = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0xD))));
            instance.wpnBlade = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x11))));
            return instance;
        }
        /// <summary>
        /// Same 21-byte layout as ReadEVT_setup, but objType keeps the raw unsigned byte, so 0xFE
        /// stays 254 here.
        /// </summary>
        public static EVT_setupB ReadEVT_setupB(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            EVT_setupB instance = new EVT_setupB();
            instance.Id = itemId;
            instance.setupName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, itemOffset)));
            instance.objName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x4))));
            instance.objType = file[(itemOffset + 0x8)];
            instance.objID = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x9))));
            instance.objModel = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0xD))));
            instance.wpnBlade = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x11))));
            return instance;
        }
        /// <summary>
        /// Reads a record that alternates signed 16-bit type or blend values with four-byte floats,
        /// ending with talk_blend at 0x28, so bytes through itemOffset + 0x29 are read. Shorts and
        /// floats are packed back to back: brow_type at 0x4 puts brow_weight at 0x6, which ends at
        /// 0x9, so eye_type begins at 0xA.
        /// </summary>
        public static FacialConfig ReadFacialConfig(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            FacialConfig instance = new FacialConfig();
            instance.Id = itemId;
            instance.name = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, itemOffset)));
            instance.brow_type = BitConverter.ToInt16(file, (itemOffset + 0x4));
            instance.brow_weight = BitConverter.ToSingle(file, (itemOffset + 0x6));
            instance.eye_type = BitConverter.ToInt16(file, (itemOffset + 0xA));
            instance.eye_weight = BitConverter.ToSingle(file, (itemOffset + 0xC));
            instance.lip_type = BitConverter.ToInt16(file, (itemOffset + 0x10));
            instance.lip_weight = BitConverter.ToSingle(file, (itemOffset + 0x12));
            instance.facial_blend = BitConverter.ToInt16(file, (itemOffset + 0x16));
            instance.talk_head_weight = BitConverter.ToSingle(file, (itemOffset + 0x18));
            // From 0x18 the four talk floats run consecutively at 0x18, 0x1C, 0x20 and 0x24 before
            // the closing short.
            instance.talk_head_speed = BitConverter.ToSingle(file, (itemOffset + 0x1C));
            instance.talk_lip_weight = BitConverter.ToSingle(file, (itemOffset + 0x20));
            instance.talk_lip_speed = BitConverter.ToSingle(file, (itemOffset + 0x24));
            instance.talk_blend = BitConverter.ToInt16(file, (itemOffset + 0x28));
            return instance;
        }
        /// <summary>
        /// Reads a ten-byte record: an unsigned 16-bit StatsID, an unsigned 32-bit Count at the
        /// unaligned offset 0x2, and a string offset at 0x6 resolved against tableOffset.
        /// </summary>
        public static FLD_Achievement ReadFLD_Achievement(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            FLD_Achievement instance = new FLD_Achievement();
            instance.Id = itemId;
            instance.StatsID = BitConverter.ToUInt16(file, itemOffset);
            // Count is unsigned, so the bytes FF FF FF FF give 4294967295 instead of -1.
            instance.Count = BitConverter.ToUInt32(file, (itemOffset + 0x2));
            instance.DebugName = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, (itemOffset + 0x6))));
            return instance;
        }
        /// <summary>
        /// Reads bytes itemOffset through itemOffset + 0xE and no strings, so tableOffset is not
        /// used. The one-byte Category at 0x2 leaves Icon, Task, VoiceCategory and AfterVoice at
        /// the odd offsets 0x3, 0x5, 0x7 and 0x9, and the bytes Difficulty and IdeaCategory at 0xB
        /// and 0xC put IdeaValue at 0xD.
        /// </summary>
        public static FLD_AchievementList ReadFLD_AchievementList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            FLD_AchievementList instance = new FLD_AchievementList();
            instance.Id = itemId;
            instance.Title = BitConverter.ToUInt16(file, itemOffset);
            instance.Category = file[(itemOffset + 0x2)];
            instance.Icon = BitConverter.ToUInt16(file, (itemOffset + 0x3));
            instance.Task = BitConverter.ToUInt16(file, (itemOffset + 0x5));
            instance.VoiceCategory = BitConverter.ToUInt16(file, (itemOffset + 0x7));
            instance.AfterVoice = BitConverter.ToUInt16(file, (itemOffset + 0x9));
            instance.Difficulty = file[(itemOffset + 0xB)];
            instance.IdeaCategory = file[(itemOffset + 0xC)];
            instance.IdeaValue = BitConverter.ToUInt16(file, (itemOffset + 0xD));
            return instance;
        }
        /// <summary>
        /// Reads two bytes and five consecutive unsigned 16-bit achievement ids, twelve bytes in
        /// all; tableOffset is not used because the record holds no strings.
        /// </summary>
        public static FLD_AchievementSet ReadFLD_AchievementSet(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            FLD_AchievementSet instance = new FLD_AchievementSet();
            instance.Id = itemId;
            instance.Category = file[itemOffset];
            instance.AbilityLevel = file[(itemOffset + 0x1)];
            instance.AchievementID1 = BitConverter.ToUInt16(file, (itemOffset + 0x2));
            instance.AchievementID2 = BitConverter.ToUInt16(file, (itemOffset + 0x4));
            instance.AchievementID3 = BitConverter.ToUInt16(file, (itemOffset + 0x6));
            instance.AchievementID4 = BitConverter.ToUInt16(file, (itemOffset + 0x8));
            instance.AchievementID5 = BitConverter.ToUInt16(file, (itemOffset + 0xA));
            return instance;
        }
        /// <summary>
        /// Reads a string offset at 0, then a byte at 0x4 that leaves the 16-bit seName at 0x5 and
        /// every following float on an odd offset (0x7, 0xB, 0x11, 0x15, 0x19). The last byte read
        /// is itemOffset + 0x1C.
        /// </summary>
        public static FLD_actorSE ReadFLD_actorSE(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            FLD_actorSE instance = new FLD_actorSE();
            instance.Id = itemId;
            instance.LOD = Stuff.GetUTF8Z(file, (tableOffset + BitConverter.ToInt32(file, itemOffset)));
            instance.se_type = file[(itemOffset + 0x4)];
            // seName is decoded as an unsigned 16-bit number, not through the string table as LOD
            // is.
            instance.seName = BitConverter.ToUInt16(file, (itemOffset + 0x5));
            instance.max_volume_Dist = BitConverter.ToSingle(file, (itemOffset + 0x7));
            instance.min_volume_Dist = BitConverter.ToSingle(file, (itemOffset + 0xB));
            // The two volume bytes at 0xF and 0x10 shift the offset floats to 0x11, 0x15 and 0x19.
            instance.volumeMAX = file[(itemOffset + 0xF)];
            instance.volumeMIN = file[(itemOffset + 0x10)];
            instance.offsetX = BitConverter.ToSingle(file, (itemOffset + 0x11));
            instance.offsetY = BitConverter.ToSingle(file, (itemOffset + 0x15));
            instance.offsetZ = BitConverter.ToSingle(file, (itemOffset + 0x19));
            return instance;
        }
    }
}
