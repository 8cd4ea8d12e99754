// Stands in for Squirrel's Shell.ShellLink: writes a Windows shell link (.lnk) whose target may
// hold environment variables, with optional arguments.
using System;
using System.IO;
using System.Text;

namespace Squirrel.Shell
{
    public class ShellLink
    {
        public string Target { get; set; }

        public string Arguments { get; set; }

        public void Save(string linkFilePath)
        {
            const uint HasArguments = 0x20, IsUnicode = 0x80, HasExpString = 0x200;
            var hasArguments = !string.IsNullOrEmpty(Arguments);
            using (var w = new BinaryWriter(File.Create(linkFilePath)))
            {
                w.Write(0x4C);
                w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                w.Write(IsUnicode | HasExpString | (hasArguments ? HasArguments : 0));
                w.Write(new byte[4 + 8 * 3 + 4 + 4]); // attributes, times, file size, icon index
                w.Write(1);                             // show normal
                w.Write(new byte[2 + 2 + 4 + 4]);     // hot key, reserved
                if (hasArguments)
                {
                    w.Write((ushort)Arguments.Length);
                    w.Write(Encoding.Unicode.GetBytes(Arguments));
                }

                // EnvironmentVariableDataBlock: the target, ANSI in 260 bytes and Unicode in 520.
                w.Write(0x314);
                w.Write(unchecked((int)0xA0000001));
                w.Write(Fixed(Encoding.Default.GetBytes(Target ?? string.Empty), 260));
                w.Write(Fixed(Encoding.Unicode.GetBytes(Target ?? string.Empty), 520));
                w.Write(0); // terminal block
            }
        }

        private static byte[] Fixed(byte[] bytes, int length)
        {
            var result = new byte[length];
            Array.Copy(bytes, result, Math.Min(bytes.Length, length - 2));
            return result;
        }
    }
}
