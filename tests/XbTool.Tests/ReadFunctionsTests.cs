/*
 * Unit tests for the row readers in ReadFunctions, run against hand-built binary data. Each test
 * writes field values into a zeroed 1024-byte buffer at known offsets inside one row and places
 * any strings in a separate string area. It then calls a reader through Read, which passes the
 * buffer, row id, row offset and table offset, and checks the decoded fields. xUnit creates a new
 * class instance for each test, so each test starts with a fresh buffer and string cursor.
 */
using System;
using System.Linq;
using System.Text;
using XbTool.Serialization;
using Xunit;

namespace XbTool.Tests
{
    public class ReadFunctionsTests
    {
        /// <summary>
        /// Passed through as the row id; every reader is expected to return it unchanged as Id.
        /// </summary>
        private const int ItemId = 7;
        /// <summary>
        /// Base for string pointers: a stored pointer plus 16 gives the absolute position of the
        /// string.
        /// </summary>
        private const int TableOffset = 16;
        /// <summary>
        /// Absolute start of the row; every Put offset counts from here.
        /// </summary>
        private const int ItemOffset = 48;

        /// <summary>
        /// Bytes that are never written stay zero, so fields a test skips read as 0, false or
        /// whatever an all-zero value decodes to.
        /// </summary>
        private readonly byte[] file = new byte[1024];
        /// <summary>
        /// Next free byte of the string area. It starts at 512, well past the highest row byte
        /// written (48 + 175 in the loop test), so strings never overlap row fields.
        /// </summary>
        private int stringEnd = 512;

        // Writes bytes at a position inside the row.
        private void Put(int at, params byte[] bytes) => bytes.CopyTo(file, ItemOffset + at);

        // Writes a string into the string area and its pointer, relative to the table, into the row.
        private void PutString(int at, string text)
        {
            // The appended NUL marks where the reader must stop; "Rex" becomes 4 bytes.
            byte[] bytes = Encoding.UTF8.GetBytes(text + "\0");
            bytes.CopyTo(file, stringEnd);
            // The first string sits at 512, so 496 is written as a 4-byte int at the given row
            // offset.
            Put(at, BitConverter.GetBytes(stringEnd - TableOffset));
            stringEnd += bytes.Length;
        }

        /// <summary>
        /// Adapts every reader signature to the shared buffer and constants, so a test only names
        /// the reader.
        /// </summary>
        private T Read<T>(Func<byte[], int, int, int, T> reader) => reader(file, ItemId, ItemOffset, TableOffset);

        [Fact]
        public void Battle_BTL_Buff()
        {
            Put(0, 3);
            PutString(1, "Guard");
            Put(6, BitConverter.GetBytes((ushort)500));
            PutString(15, "eff_guard");
            // A single flag byte: with only 0x02 set, the test expects Buff false and SE true, so
            // the two flags come from different bits.
            Put(20, 0x02);
            Put(21, BitConverter.GetBytes((ushort)0x1234));

            var row = Read(ReadFunctions.ReadBTL_Buff);

            Assert.Equal(ItemId, row.Id);
            // Name here is a numeric id read from row byte 0, not a string.
            Assert.Equal(3, row.Name);
            Assert.Equal("Guard", row.DebugName);
            Assert.Equal(500, row.BaseNum);
            Assert.Equal("eff_guard", row.Effect);
            Assert.Equal(0x1234, row.Icon);
            Assert.False(row.Buff);
            Assert.True(row.SE);
        }

        [Fact]
        public void Camera_CAM_Params()
        {
            // Five consecutive single-byte fields at row bytes 0 to 4.
            Put(0, 1, 2, 3, 4, 5);

            var row = Read(ReadFunctions.ReadCAM_Params);

            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, new[] { row.RevReset, row.RevAuto, row.YawRotSpeed, row.PitchRotSpeed, row.ZoomSpeed }.Select(b => (int)b));
        }

        [Fact]
        public void Event_EVT_nearfar()
        {
            PutString(0, "ev01_cam");
            Put(4, BitConverter.GetBytes(0.5f));
            Put(8, BitConverter.GetBytes(1200f));

            var row = Read(ReadFunctions.ReadEVT_nearfar);

            Assert.Equal(ItemId, row.Id);
            Assert.Equal("ev01_cam", row.name);
            Assert.Equal(0.5f, row.near);
            Assert.Equal(1200f, row.far);
        }

        [Fact]
        public void Field_FLD_SePop()
        {
            PutString(0, "se_river");
            // The same byte value 2 is expected as the whole flag field and as bits giving se_type
            // false and play_once true.
            Put(4, 0x02);
            Put(5, BitConverter.GetBytes((ushort)901));
            Put(15, BitConverter.GetBytes((ushort)44));
            Put(28, 80);

            var row = Read(ReadFunctions.ReadFLD_SePop);

            Assert.Equal(ItemId, row.Id);
            Assert.Equal("se_river", row.name);
            Assert.Equal(2, row.flag);
            Assert.Equal(901, row.seName);
            Assert.Equal(44, row.Condition);
            Assert.Equal(80, row.InRoom_volume);
            Assert.False(row.se_type);
            Assert.True(row.play_once);
        }

        [Fact]
        public void MapPops_ma05a_FLD_LandmarkPop()
        {
            PutString(0, "lm_argentum");
            Put(4, BitConverter.GetBytes((ushort)1001));
            Put(6, 2);
            Put(7, BitConverter.GetBytes((ushort)15));
            Put(28, BitConverter.GetBytes((short)300));
            // Bit 0 set, so noTelop must read true.
            Put(30, 0x01);

            var row = Read(ReadFunctions.Readma05a_FLD_LandmarkPop);

            Assert.Equal(ItemId, row.Id);
            Assert.Equal("lm_argentum", row.name);
            Assert.Equal(1001, row.MSGID);
            Assert.Equal(2, row.category);
            Assert.Equal(15, row.cndID);
            Assert.Equal(300, row.menu_transY);
            Assert.True(row.noTelop);
        }

        [Fact]
        public void Effects_Fx_FileName()
        {
            PutString(0, "fx_splash");

            var row = Read(ReadFunctions.ReadFx_FileName);

            Assert.Equal(ItemId, row.Id);
            Assert.Equal("fx_splash", row.file_name);
        }

        [Fact]
        public void IRA_Party()
        {
            Put(0, BitConverter.GetBytes((ushort)1));
            Put(16, BitConverter.GetBytes((ushort)1009));
            // Three single-byte guest slots directly after the ushort at 16.
            Put(18, 4, 5, 6);

            var row = Read(ReadFunctions.ReadIRA_Party);

            Assert.Equal(ItemId, row.Id);
            Assert.Equal(1, row.driver11);
            Assert.Equal(1009, row.blade32);
            Assert.Equal(new[] { 4, 5, 6 }, new[] { row.Guest1, row.Guest2, row.Guest3 }.Select(b => (int)b));
        }

        [Fact]
        public void Items_ITM_BoosterList()
        {
            Put(0, BitConverter.GetBytes((ushort)12));
            // 0xFE must be read as a signed byte, giving -2 rather than 254.
            Put(5, 0xFE);
            // An unaligned 4-byte value at row byte 7; 70000 does not fit in 16 bits, so a
            // truncated read would fail.
            Put(7, BitConverter.GetBytes(70000u));
            Put(40, BitConverter.GetBytes(99u));

            var row = Read(ReadFunctions.ReadITM_BoosterList);

            Assert.Equal(ItemId, row.Id);
            Assert.Equal(12, row.Name);
            Assert.Equal(-2, row.Idea);
            Assert.Equal(70000u, row.Price);
            Assert.Equal(99u, row.sortTW);
        }

        [Fact]
        public void Resources_RSC_MapObjList()
        {
            PutString(0, "oj010101");
            PutString(12, "se_door");
            Put(16, BitConverter.GetBytes((ushort)8));
            // Byte 18 carries the BigObj bit and byte 19 holds ExtraParts1.
            Put(18, 0x01, 3);

            var row = Read(ReadFunctions.ReadRSC_MapObjList);

            Assert.Equal(ItemId, row.Id);
            Assert.Equal("oj010101", row.Model);
            Assert.Equal("se_door", row.SE);
            Assert.Equal(8, row.SeEnv);
            Assert.Equal(3, row.ExtraParts1);
            Assert.True(row.BigObj);
        }

        [Fact]
        public void System_SYS_PcBtlKeyList()
        {
            // Bits 0 to 5 map in order to move, cam, act, hopper, social and challenge; 0b100101
            // sets bits 0, 2 and 5.
            Put(6, 0b100101);
            Put(18, BitConverter.GetBytes((ushort)321));

            var row = Read(ReadFunctions.ReadSYS_PcBtlKeyList);

            Assert.Equal(ItemId, row.Id);
            Assert.Equal(321, row.Text2);
            Assert.Equal(new[] { true, false, true, false, false, true }, new[] { row.move, row.cam, row.act, row.hopper, row.social, row.challenge });
        }

        [Fact]
        public void Strings_AreWholeUtf8_EndAtTheirTerminator_AndMayBeEmpty()
        {
            // Three characters of three UTF-8 bytes each, so the reader must decode bytes rather
            // than treat each byte as one character.
            PutString(0, "ホムラ");
            PutString(4, "Rex");
            PutString(8, "Pyra");
            // Points at the NUL that ends "Pyra", so the string is empty and the reader stops at
            // once.
            Put(12, BitConverter.GetBytes(stringEnd - 1 - TableOffset));

            var row = Read(ReadFunctions.ReadFLD_VoiceTable);

            Assert.Equal("ホムラ", row.Driver1);
            Assert.Equal("Rex", row.Driver2);
            Assert.Equal("Pyra", row.Driver3);
            Assert.Equal("", row.Driver4);
        }

        [Fact]
        public void Loops_ReadEachElementAtItsOwnOffset()
        {
            // Sixteen type bytes at 96 to 111 and sixteen string pointers at 112 to 175; distinct
            // values show each element comes from its own offset.
            for (int i = 0; i < 16; i++)
            {
                Put(96 + i, (byte)(i + 1));
                PutString(112 + 4 * i, "hit" + i);
            }

            var hit = Read(ReadFunctions.ReadBTL_HitEffect);

            Assert.Equal(Enumerable.Range(1, 16), hit.type.Select(b => (int)b));
            Assert.Equal(Enumerable.Range(0, 16).Select(i => "hit" + i), hit.name);

            // stringEnd is not reset, which is harmless because BTL_Summon reads no strings.
            Array.Clear(file);
            for (int i = 0; i < 15; i++)
            {
                // Fifteen consecutive shorts at 5, 7, ..., 33, valued 1 to 15; the assertions
                // expect five arrays of three, so EnemyID reads 5, 7 and 9 and PosC reads 29, 31
                // and 33.
                Put(5 + 2 * i, BitConverter.GetBytes((short)(i + 1)));
            }

            var summon = Read(ReadFunctions.ReadBTL_Summon);

            Assert.Equal(new[] { 1, 2, 3 }, summon.EnemyID.Select(v => (int)v));
            Assert.Equal(new[] { 4, 5, 6 }, summon.Unique.Select(v => (int)v));
            Assert.Equal(new short[] { 7, 8, 9 }, summon.PosA);
            Assert.Equal(new short[] { 10, 11, 12 }, summon.PosB);
            Assert.Equal(new short[] { 13, 14, 15 }, summon.PosC);
        }

        [Fact]
        public void SignedReads_KeepTheirSign()
        {
            // Both readers share this buffer: the -300 short at row byte 0 serves
            // PartyGauge.Param, and 0xFB at byte 2 must read as -5 for AddItem.ItemNumber1.
            Put(0, BitConverter.GetBytes((short)-300));
            Put(2, 0xFB);

            Assert.Equal(-300, Read(ReadFunctions.ReadBTL_PartyGauge).Param);
            Assert.Equal(-5, Read(ReadFunctions.ReadFLD_AddItem).ItemNumber1);
        }
    }
}
