// Stand-in for the Windows kernel32 profile API (GetPrivateProfileString and
// GetPrivateProfileSectionNames), which APPLICATION_SETTINGS and VERSION_UPGRADE_INI call through
// IniFile.Module1. Mono on Linux has no kernel32, so this small managed version reads the INI file
// by the API's rules: section and key names match ignoring case, the first match wins, a missing
// key or an empty value gives the default, values are trimmed and lose one pair of enclosing
// quotes, the return value counts the chars copied without the terminator, and section names come
// back separated by '\0' with one more '\0' at the end.
using System;
using System.Collections.Generic;
using System.Text;

namespace IniFile
{
    internal static class Module1
    {
        public static int GetPrivateProfileString(string Section, string Key, string Default, StringBuilder RetVal, int Size, string FileName)
        {
            string Value = null;
            string Current_Section = null;
            bool Section_Found = false;

            foreach (string Raw_Line in Read_Lines(FileName))
            {
                string Line = Raw_Line.Trim();
                if (Line.StartsWith("[") && Line.IndexOf(']') > 0)
                {
                    // Only the first section of that name is searched.
                    if (Section_Found)
                        break;
                    Current_Section = Line.Substring(1, Line.IndexOf(']') - 1);
                    Section_Found = string.Equals(Current_Section, Section, StringComparison.OrdinalIgnoreCase);
                }
                else if (Section_Found && Line.IndexOf('=') > 0)
                {
                    if (string.Equals(Line.Substring(0, Line.IndexOf('=')).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    {
                        Value = Line.Substring(Line.IndexOf('=') + 1).Trim();
                        if (Value.Length >= 2 && (Value[0] == '"' || Value[0] == '\'') && Value[Value.Length - 1] == Value[0])
                            Value = Value.Substring(1, Value.Length - 2);
                        break;
                    }
                }
            }

            if (string.IsNullOrEmpty(Value))
                Value = Default ?? "";
            if (Value.Length > Size - 1)
                Value = Value.Substring(0, Math.Max(Size - 1, 0));
            RetVal.Length = 0;
            RetVal.Append(Value);
            return Value.Length;
        }

        public static int GetPrivateProfileSectionNames(byte[] Buffer, int Size, string FileName)
        {
            StringBuilder Names = new StringBuilder();

            foreach (string Raw_Line in Read_Lines(FileName))
            {
                string Line = Raw_Line.Trim();
                if (Line.StartsWith("[") && Line.IndexOf(']') > 0)
                    Names.Append(Line.Substring(1, Line.IndexOf(']') - 1)).Append('\0');
            }

            byte[] Bytes = Encoding.Default.GetBytes(Names.ToString());
            int Count = Bytes.Length;
            // Too long for the buffer: cut to Size - 2 and end with two '\0', as the API does.
            if (Count > Size - 1)
                Count = Math.Max(Size - 2, 0);
            Array.Copy(Bytes, Buffer, Count);
            for (int i = Count; i < Math.Min(Count + 2, Size); i++)
                Buffer[i] = 0;
            return Count;
        }

        private static IEnumerable<string> Read_Lines(string FileName)
        {
            if (FileName == null || !System.IO.File.Exists(FileName))
                return new string[0];
            return System.IO.File.ReadAllLines(FileName, Encoding.Default);
        }
    }
}
