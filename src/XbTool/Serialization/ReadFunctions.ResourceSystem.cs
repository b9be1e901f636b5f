/*
 * Each method decodes one fixed-size binary record, found at itemOffset in a byte array, into a
 * new object from XbTool.Types, and stamps it with the caller's itemId. Numbers are read in place
 * with BitConverter in the host's byte order, and single bytes are read by index. String fields
 * are stored as 32-bit offsets relative to tableOffset; each one is added to tableOffset and
 * passed to Stuff.GetUTF8Z, which reads a zero-terminated UTF-8 string. Records are packed with no
 * alignment padding, so a field can start at an odd offset such as 13 or 41. Where a record holds
 * a flag byte, named booleans are derived from its bits after the raw byte is stored.
 */
using System;
using XbTool.Types;
using CsvHelper;
using CsvHelper.Configuration;

namespace XbTool.Serialization
{
    public static partial class ReadFunctions
    {
        /// <summary>
        /// Reads a 20-byte record: four relative string offsets at 0, 4, 8 and 12, a UInt16 at 16,
        /// and one byte each at 18 and 19. For example, with tableOffset 0x100 and the Int32 0x20
        /// at itemOffset, Model is the string that starts at 0x120.
        /// </summary>
        public static XbTool.Types.RSC_MapObjList ReadRSC_MapObjList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.RSC_MapObjList();

            item.Id = itemId;
            // A relative offset of zero reads the string that begins at tableOffset itself. The
            // Int32 is signed, so a negative value points to a place before tableOffset.
            item.Model = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
            item.Motion = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));
            item.Comp_Eff = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8));
            item.SE = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12));
            // The UInt16 takes two bytes, so the flag byte follows immediately at 18.
            item.SeEnv = BitConverter.ToUInt16(file, itemOffset + 16);
            // The raw flag byte is kept in the object as well as being decoded into BigObj below.
            item.flag = file[itemOffset + 18];
            item.ExtraParts1 = file[itemOffset + 19];

            // Bit0-7
            item.BigObj = (item.flag & 1u<<0) != 0;

            return item;
        }

        /// <summary>
        /// Reads a 36-byte record of five string offsets, UInt16 values, and six trailing
        /// ExtraParts bytes. Unlike the map-object layout, a UInt16 sits between two string
        /// offsets, so later fields are not on 4-byte boundaries.
        /// </summary>
        public static XbTool.Types.RSC_MobList ReadRSC_MobList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.RSC_MobList();

            item.Id = itemId;
            item.Model = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
            item.Motion = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));
            item.AddMotion = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8));
            item.Comp_Eff = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12));
            // CollisionId occupies bytes 16 and 17, so the next string offset starts at 18, not
            // 20. Moving or widening this field would shift every offset that follows.
            item.CollisionId = BitConverter.ToUInt16(file, itemOffset + 16);
            item.SE = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 18));
            item.SeEnv = BitConverter.ToUInt16(file, itemOffset + 22);
            // Race is a single byte at 24, which places FootStep at the odd offset 25.
            // BitConverter accepts an unaligned start index.
            item.Race = file[itemOffset + 24];
            item.FootStep = BitConverter.ToUInt16(file, itemOffset + 25);
            item.FootStepEffect = file[itemOffset + 27];
            item.OffsetID = BitConverter.ToUInt16(file, itemOffset + 28);
            // ExtraParts1 to ExtraParts6 are consecutive bytes at 30 to 35, and they end the
            // record.
            item.ExtraParts1 = file[itemOffset + 30];
            item.ExtraParts2 = file[itemOffset + 31];
            item.ExtraParts3 = file[itemOffset + 32];
            item.ExtraParts4 = file[itemOffset + 33];
            item.ExtraParts5 = file[itemOffset + 34];
            item.ExtraParts6 = file[itemOffset + 35];

            return item;
        }

        /// <summary>
        /// Reads a 54-byte record. This layout is close to the mob layout, but it has an extra
        /// EvtRetarget byte after the third string offset, plus more trailing fields. Its last
        /// UInt16, MSGID, occupies bytes 52 and 53.
        /// </summary>
        public static XbTool.Types.RSC_NpcList ReadRSC_NpcList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.RSC_NpcList();

            item.Id = itemId;
            item.Model = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
            item.Motion = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));
            item.AddMotion = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8));
            // This single byte at 12 shifts every later field by one byte compared with the mob
            // record. Comp_Eff is therefore at 13 here, not 12.
            item.EvtRetarget = file[itemOffset + 12];
            item.Comp_Eff = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 13));
            item.CollisionId = BitConverter.ToUInt16(file, itemOffset + 17);
            // The SE string offset starts at 19 because CollisionId occupies 17 and 18.
            item.SE = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 19));
            item.SeEnv = BitConverter.ToUInt16(file, itemOffset + 23);
            item.Race = file[itemOffset + 25];
            item.FootStep = BitConverter.ToUInt16(file, itemOffset + 26);
            item.FootStepEffect = file[itemOffset + 28];
            item.Roots = file[itemOffset + 29];
            item.Gender = file[itemOffset + 30];
            // Name is stored as a UInt16 number, not as a string offset, so it is not resolved
            // through tableOffset.
            item.Name = BitConverter.ToUInt16(file, itemOffset + 31);
            item.OffsetID = BitConverter.ToUInt16(file, itemOffset + 33);
            item.EyeRot = file[itemOffset + 35];
            // The six ExtraParts bytes run from 36 to 41. They are followed by six UInt16 values
            // starting at 42, which are even offsets again.
            item.ExtraParts1 = file[itemOffset + 36];
            item.ExtraParts2 = file[itemOffset + 37];
            item.ExtraParts3 = file[itemOffset + 38];
            item.ExtraParts4 = file[itemOffset + 39];
            item.ExtraParts5 = file[itemOffset + 40];
            item.ExtraParts6 = file[itemOffset + 41];
            item.Scale = BitConverter.ToUInt16(file, itemOffset + 42);
            item.EventAsset = BitConverter.ToUInt16(file, itemOffset + 44);
            item.Job = BitConverter.ToUInt16(file, itemOffset + 46);
            item.HitonowaFlag = BitConverter.ToUInt16(file, itemOffset + 48);
            item.NpcMeetFlag = BitConverter.ToUInt16(file, itemOffset + 50);
            item.MSGID = BitConverter.ToUInt16(file, itemOffset + 52);

            return item;
        }

        /// <summary>
        /// Reads an 8-byte record that holds two relative string offsets. Apart from the id, there
        /// are no numeric fields.
        /// </summary>
        public static XbTool.Types.RSC_NpcWpn ReadRSC_NpcWpn(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.RSC_NpcWpn();

            item.Id = itemId;
            item.Model = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
            item.Motion = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));

            return item;
        }

        /// <summary>
        /// Reads a 15-byte record: three string offsets at 0, 4 and 8, a flag byte at 12, and a
        /// UInt16 at the odd offset 13.
        /// </summary>
        public static XbTool.Types.RSC_PcWpn ReadRSC_PcWpn(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.RSC_PcWpn();

            item.Id = itemId;
            item.Model = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
            item.Motion = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));
            item.Effpack = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8));
            // The flag byte is read before SpMuz is derived from it, so these two steps must stay
            // in this order.
            item.Flag = file[itemOffset + 12];
            item.MenuImageID = BitConverter.ToUInt16(file, itemOffset + 13);

            // Only bit 0 of Flag is tested. A Flag of 0x01 or 0x03 gives true, and 0x02 gives
            // false.
            item.SpMuz = (item.Flag & 1) != 0;

            return item;
        }

        /// <summary>
        /// Reads a 424-byte record of 106 relative string offsets, one every 4 bytes from 0 to 420,
        /// each resolved through tableOffset. For field k counted from zero, the Int32 sits at
        /// itemOffset + 4k. So the eleventh field, Wpn05rIn, is read at +40.
        /// </summary>
        public static XbTool.Types.RSC_PcWpnMount ReadRSC_PcWpnMount(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.RSC_PcWpnMount();

            item.Id = itemId;
            // Some weapon numbers have only the r In and Out pair (two offsets, 8 bytes). Others
            // also have an l pair (four offsets, 16 bytes). The running offset therefore grows by
            // 8 or 16 bytes per number.
            item.Wpn01rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
            item.Wpn01rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));
            item.Wpn02rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8));
            item.Wpn02rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12));
            item.Wpn03rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 16));
            item.Wpn03rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 20));
            item.Wpn03lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 24));
            item.Wpn03lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 28));
            item.Wpn04rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 32));
            item.Wpn04rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 36));
            item.Wpn05rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 40));
            item.Wpn05rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 44));
            item.Wpn05lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 48));
            item.Wpn05lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 52));
            item.Wpn06rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 56));
            item.Wpn06rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 60));
            item.Wpn07rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 64));
            item.Wpn07rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 68));
            item.Wpn07lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 72));
            item.Wpn07lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 76));
            item.Wpn08rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 80));
            item.Wpn08rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 84));
            item.Wpn09rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 88));
            item.Wpn09rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 92));
            item.Wpn09lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 96));
            item.Wpn09lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 100));
            item.Wpn10rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 104));
            item.Wpn10rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 108));
            item.Wpn10lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 112));
            item.Wpn10lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 116));
            item.Wpn11rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 120));
            item.Wpn11rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 124));
            item.Wpn12rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 128));
            item.Wpn12rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 132));
            item.Wpn12lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 136));
            item.Wpn12lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 140));
            item.Wpn13rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 144));
            item.Wpn13rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 148));
            item.Wpn14rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 152));
            item.Wpn14rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 156));
            item.Wpn15rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 160));
            item.Wpn15rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 164));
            item.Wpn16rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 168));
            item.Wpn16rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 172));
            item.Wpn16lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 176));
            item.Wpn16lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 180));
            item.Wpn17rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 184));
            item.Wpn17rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 188));
            item.Wpn18rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 192));
            item.Wpn18rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 196));
            item.Wpn19rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 200));
            item.Wpn19rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 204));
            item.Wpn20rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 208));
            item.Wpn20rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 212));
            item.Wpn20lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 216));
            item.Wpn20lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 220));
            item.Wpn21rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 224));
            item.Wpn21rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 228));
            item.Wpn22rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 232));
            item.Wpn22rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 236));
            item.Wpn22lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 240));
            item.Wpn22lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 244));
            item.Wpn23rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 248));
            item.Wpn23rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 252));
            item.Wpn23lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 256));
            item.Wpn23lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 260));
            item.Wpn24rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 264));
            item.Wpn24rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 268));
            item.Wpn24lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 272));
            item.Wpn24lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 276));
            item.Wpn25rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 280));
            item.Wpn25rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 284));
            item.Wpn25lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 288));
            item.Wpn25lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 292));
            item.Wpn26rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 296));
            item.Wpn26rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 300));
            item.Wpn26lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 304));
            item.Wpn26lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 308));
            // No Wpn27 fields are read here. The offsets run straight from 308 for Wpn26lOut to
            // 312 for Wpn28rIn. Inserting a field would shift every later offset by 4.
            item.Wpn28rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 312));
            item.Wpn28rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 316));
            item.Wpn28lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 320));
            item.Wpn28lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 324));
            item.Wpn29rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 328));
            item.Wpn29rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 332));
            item.Wpn29lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 336));
            item.Wpn29lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 340));
            item.Wpn30rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 344));
            item.Wpn30rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 348));
            item.Wpn30lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 352));
            item.Wpn30lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 356));
            item.Wpn31rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 360));
            item.Wpn31rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 364));
            item.Wpn31lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 368));
            item.Wpn31lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 372));
            item.Wpn32rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 376));
            item.Wpn32rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 380));
            item.Wpn32lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 384));
            item.Wpn32lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 388));
            item.Wpn33rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 392));
            item.Wpn33rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 396));
            item.Wpn33lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 400));
            item.Wpn33lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 404));
            item.Wpn34rIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 408));
            item.Wpn34rOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 412));
            item.Wpn34lIn = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 416));
            // This last Int32 occupies bytes 420 to 423, so the record needs at least 424 bytes
            // from itemOffset.
            item.Wpn34lOut = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 420));

            return item;
        }

        /// <summary>
        /// Reads a 66-byte record: four string offsets, four floats, four UInt16 values, a shape
        /// byte, six floats at odd offsets, and a trailing flag byte.
        /// </summary>
        public static XbTool.Types.RSC_TboxList ReadRSC_TboxList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.RSC_TboxList();

            item.Id = itemId;
            item.Model = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
            item.Motion = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));
            item.Effect = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8));
            item.SE = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12));
            // BitConverter.ToSingle reinterprets four bytes as an IEEE 754 single in the host's
            // byte order. It does not convert from an integer value.
            item.baseHeight = BitConverter.ToSingle(file, itemOffset + 16);
            item.box_distance = BitConverter.ToSingle(file, itemOffset + 20);
            item.initWaitTime = BitConverter.ToSingle(file, itemOffset + 24);
            item.initWaitTimeRand = BitConverter.ToSingle(file, itemOffset + 28);
            item.offsetID = BitConverter.ToUInt16(file, itemOffset + 32);
            item.MSG_ID = BitConverter.ToUInt16(file, itemOffset + 34);
            item.visible_Radius = BitConverter.ToUInt16(file, itemOffset + 36);
            item.invisible_Radius = BitConverter.ToUInt16(file, itemOffset + 38);
            // This one byte at 40 moves the six floats that follow to offsets 41, 45, 49, 53, 57
            // and 61, each 4 bytes apart.
            item.shapeType = file[itemOffset + 40];
            item.posX = BitConverter.ToSingle(file, itemOffset + 41);
            item.posY = BitConverter.ToSingle(file, itemOffset + 45);
            item.posZ = BitConverter.ToSingle(file, itemOffset + 49);
            item.base_offset_Y = BitConverter.ToSingle(file, itemOffset + 53);
            item.FS_starttime = BitConverter.ToSingle(file, itemOffset + 57);
            item.TBOX_open_starttime = BitConverter.ToSingle(file, itemOffset + 61);
            // The flag byte at 65 ends the record. It is stored raw and then decoded below.
            item.flag = file[itemOffset + 65];

            // Bit0-7
            item.TBOX_category = (item.flag & 1u<<0) != 0;

            return item;
        }

        /// <summary>
        /// Reads a 32-byte record of eight relative string offsets at 0, 4, and so on up to 28.
        /// Each is resolved through tableOffset in the same way as the other string fields.
        /// </summary>
        public static XbTool.Types.RSC_TypeWpn ReadRSC_TypeWpn(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.RSC_TypeWpn();

            item.Id = itemId;
            item.rex = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset));
            item.nia = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 4));
            item.sieg = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 8));
            item.tora = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 12));
            item.vandamme = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 16));
            item.melef = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 20));
            item.sin = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 24));
            item.metsu = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 28));

            return item;
        }

        /// <summary>
        /// Reads a 24-byte record of six consecutive floats in two groups of three: X, Z and RotY.
        /// tableOffset is accepted but not used, because this record has no string fields.
        /// </summary>
        public static XbTool.Types.SYS_BasicFormation ReadSYS_BasicFormation(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.SYS_BasicFormation();

            item.Id = itemId;
            // The first float is read at itemOffset with no added displacement. Each later value
            // is 4 bytes further on.
            item.OffsetDr1X = BitConverter.ToSingle(file, itemOffset);
            item.OffsetDr1Z = BitConverter.ToSingle(file, itemOffset + 4);
            item.OffsetDr1RotY = BitConverter.ToSingle(file, itemOffset + 8);
            item.OffsetDr2X = BitConverter.ToSingle(file, itemOffset + 12);
            item.OffsetDr2Z = BitConverter.ToSingle(file, itemOffset + 16);
            item.OffsetDr2RotY = BitConverter.ToSingle(file, itemOffset + 20);

            return item;
        }

        /// <summary>
        /// Reads a 12-byte record of three floats: X, Z and RotY. The tableOffset parameter is
        /// unused because no strings are present.
        /// </summary>
        public static XbTool.Types.SYS_BladeOffset ReadSYS_BladeOffset(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.SYS_BladeOffset();

            item.Id = itemId;
            item.OffsetBlX = BitConverter.ToSingle(file, itemOffset);
            item.OffsetBlZ = BitConverter.ToSingle(file, itemOffset + 4);
            item.OffsetBlRotY = BitConverter.ToSingle(file, itemOffset + 8);

            return item;
        }

        /// <summary>
        /// Reads a 14-byte packed record in which strings and numbers alternate at odd offsets: a
        /// byte at 0, a UInt16 at 1, a string offset at 3, a UInt16 at 7, a byte at 9, and a string
        /// offset at 10.
        /// </summary>
        public static XbTool.Types.SYS_MapJumpEvList ReadSYS_MapJumpEvList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.SYS_MapJumpEvList();

            item.Id = itemId;
            item.MapList = file[itemOffset];
            // The first byte is MapList, so this UInt16 starts at the odd offset 1.
            item.FormationId = BitConverter.ToUInt16(file, itemOffset + 1);
            // The relative string offset spans bytes 3 to 6 and is added to tableOffset before the
            // string is read.
            item.InfoPict = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 3));
            item.InfoTxt = BitConverter.ToUInt16(file, itemOffset + 7);
            item.DecoType = file[itemOffset + 9];
            // debugName's offset spans bytes 10 to 13, which is the end of the record.
            item.debugName = XbTool.Stuff.GetUTF8Z(file, tableOffset + BitConverter.ToInt32(file, itemOffset + 10));

            return item;
        }

        /// <summary>
        /// Reads a 20-byte record: eight single bytes at 0 to 7, then six UInt16 values at 8 to 18.
        /// The Ignore byte is then expanded into named booleans.
        /// </summary>
        public static XbTool.Types.SYS_PcBtlKeyList ReadSYS_PcBtlKeyList(byte[] file, int itemId, int itemOffset, int tableOffset)
        {
            var item = new XbTool.Types.SYS_PcBtlKeyList();

            item.Id = itemId;
            item.Shift = file[itemOffset];
            item.Type1 = file[itemOffset + 1];
            item.Button1 = file[itemOffset + 2];
            item.Type2 = file[itemOffset + 3];
            item.Button2 = file[itemOffset + 4];
            item.Func = file[itemOffset + 5];
            // Ignore is stored as a raw byte, and the six booleans below are computed from it. It
            // must therefore be read before those lines run.
            item.Ignore = file[itemOffset + 6];
            item.UiPos = file[itemOffset + 7];
            item.FLD_A = BitConverter.ToUInt16(file, itemOffset + 8);
            item.FLD_B = BitConverter.ToUInt16(file, itemOffset + 10);
            item.BTL_A = BitConverter.ToUInt16(file, itemOffset + 12);
            item.BTL_B = BitConverter.ToUInt16(file, itemOffset + 14);
            item.Text1 = BitConverter.ToUInt16(file, itemOffset + 16);
            item.Text2 = BitConverter.ToUInt16(file, itemOffset + 18);

            // Bit0-7
            item.move = (item.Ignore & 1u<<0) != 0;
            item.cam = (item.Ignore & 1u<<1) != 0;
            item.act = (item.Ignore & 1u<<2) != 0;
            item.hopper = (item.Ignore & 1u<<3) != 0;
            item.social = (item.Ignore & 1u<<4) != 0;
            // 1u<<5 is 0x20. Any Ignore value with that bit set, such as 0x20 or 0x3F, makes
            // challenge true.
            item.challenge = (item.Ignore & 1u<<5) != 0;

            return item;
        }
    }
}
