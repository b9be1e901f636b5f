/*
 * Decodes a zero-terminated UTF-8 string starting at a given offset in a byte array.
 */
using System.Text;

namespace XbTool
{
    public static class Stuff
    {
        public static string GetUTF8Z(byte[] file, int offset)
        {
            int length = 0;
            // Stops at the first zero byte, or at the array's end when no terminator follows.
            while (offset + length < file.Length && file[offset + length] != 0)
            {
                length++;
            }

            return Encoding.UTF8.GetString(file, offset, length);
        }
    }
}
