/*
 * Reads and writes key/value pairs in one INI file through the Win32 profile functions in
 * kernel32; the file path is fixed at construction. Single-value reads use a fixed 255-character
 * buffer, while GetSectionNames enlarges its buffer until the whole list of section names fits.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace IniFiles
{
    class IniFile
    {
        protected string filePath;

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
        private static extern int WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
        private static extern int WritePrivateProfileString(string section, string key, int val, string filePath);

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
        private static extern int WritePrivateProfileString(string section, int key, string val, string filePath);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// The overloads that take an int section or key let callers pass 0, which is marshalled as
        /// a null pointer. The Win32 function then lists names instead of reading one value.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, int key, string def, [MarshalAs(UnmanagedType.LPArray)] byte[] retVal, int size, string filePath);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(int section, string key, string def, [MarshalAs(UnmanagedType.LPArray)] byte[] retVal, int size, string filePath);

        public IniFile(string c)
        {
            filePath = c;
        }

        /// <summary>
        /// Any object is stored as its ToString() text, so a null o throws before the file is
        /// touched.
        /// </summary>
        public void WriteValue(string c, string l, object o)
        {
            WritePrivateProfileString(c, l, o.ToString(), filePath);
        }

        public string ReadValue(string c, string l)
        {
            return ReadValueWithDefault(c, l, "");
        }

        /// <summary>
        /// The buffer holds 255 characters including the terminating null, so longer values come
        /// back cut to 254 characters. When the key or section is absent, o is returned.
        /// </summary>
        public string ReadValueWithDefault(string c, string l, string o)
        {
            var sb = new StringBuilder(255);
            GetPrivateProfileString(c, l, o, sb, 255, filePath);
            return sb.ToString();
        }

        public int ReadInt(string c, string l)
        {
            return ReadIntWithDefault(c, l, 0);
        }

        /// <summary>
        /// The default is passed in as text, and Convert.ToInt32 throws FormatException if the
        /// stored text isn't an integer.
        /// </summary>
        public int ReadIntWithDefault(string c, string l, int o)
        {
            var sb = new StringBuilder(255);
            GetPrivateProfileString(c, l, o.ToString(), sb, 255, filePath);
            return Convert.ToInt32(sb.ToString());
        }

        public string[] GetSectionNames()
        {
            // A missing file gives null, not an empty array.
            if (!File.Exists(filePath))
                return null;

            int size = 500;
            for (; ; )
            {
                var bytes = new byte[size];
                // A null section asks for every section name, each followed by a null, with one
                // more null at the end. If the names don't fit, the call returns size - 2, so the
                // buffer doubles from 500 until the count is smaller.
                var charsReturned = GetPrivateProfileString(0, "", "", bytes, size, filePath);
                if (charsReturned < size - 2)
                {
                    // Leaving out the last counted character drops the final separator. For
                    // example, "a\0b\0\0" returns 4, which keeps "a\0b" and splits into {"a",
                    // "b"}.
                    var result = Encoding.ASCII.GetString(bytes, 0, charsReturned - (charsReturned > 0 ? 1 : 0));
                    if (result == "")
                        return new string[0];
                    return result.Split((char)0);
                }
                size *= 2;
            }
        }
    }
}
