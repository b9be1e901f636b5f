/*
 * Reads one record from a binary table file and prints it. The table name picks a public static
 * method named Read plus that name on ReadFunctions, which is called with the file's bytes and
 * three parsed integers. Each public field and property of the returned object is then written as
 * name = value.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using XbTool.Serialization;

namespace XbTool.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: <Table> <file> <itemId> <itemOffset> <tableOffset>");
                return 2;
            }

            // Looking the method up by name means the table argument must match a Read method's
            // suffix exactly, including case.
            MethodInfo reader = typeof(ReadFunctions).GetMethod("Read" + args[0], BindingFlags.Public | BindingFlags.Static);
            if (reader == null)
            {
                Console.Error.WriteLine($"There is no table {args[0]}.");
                return 1;
            }

            byte[] file = File.ReadAllBytes(args[1]);
            object record = reader.Invoke(null, new object[] { file, int.Parse(args[2]), int.Parse(args[3]), int.Parse(args[4]) });

            foreach (MemberInfo member in record.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                object value;
                if (member is FieldInfo field) value = field.GetValue(record);
                else if (member is PropertyInfo property) value = property.GetValue(record);
                else continue;

                // Arrays print as one comma-separated line, each element formatted on its own.
                string text = value is Array array
                    ? string.Join(", ", array.Cast<object>().Select(Format))
                    : Format(value);
                Console.WriteLine($"{member.Name} = {text}");
            }

            return 0;
        }

        /// <summary>
        /// Invariant culture keeps number formatting the same whatever the machine's locale is.
        /// </summary>
        private static string Format(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
