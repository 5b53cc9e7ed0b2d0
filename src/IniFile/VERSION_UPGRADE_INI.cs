using System;
using System.Collections.Generic;
using System.Text;

namespace IniFile
{
    /// <summary>
    /// Reads a version upgrade file: an INI file with one section for each version, holding
    /// BLOCKS=count and "BLOCK n=hex bytes" keys (two hex digits a byte).
    /// </summary>
    internal class VERSION_UPGRADE_INI
    {
        /// <summary>
        /// The block number the unit asks first; it is answered with the block count.
        /// </summary>
        public const ushort BLOCKS_COUNT_REQUEST = 65533;

        /// <summary>
        /// The versions in the file, in file order.
        /// </summary>
        public List<string> Get_Sections_Names(string Path)
        {
            return new APPLICATION_SETTINGS().Get_Sections_Names(Path);
        }

        /// <summary>
        /// Block 65533 gives the block count in two bytes, high byte first; any other block gives
        /// that block's bytes, none when the file lacks it.
        /// </summary>
        public byte[] Get_Block_Data(ushort Block, string Section, string Path)
        {
            List<byte> Data = new List<byte>();
            string Hex;

            if (Block == BLOCKS_COUNT_REQUEST)
            {
                Global_Functions.Set_Binary_UInt16_Data_To_List(ref Data, Convert.ToUInt16(Get_Value(Section, "BLOCKS", "0", Path)));
            }
            else
            {
                Hex = Get_Value(Section, "BLOCK " + Block.ToString(), "", Path).Replace(" ", "");
                for (int i = 0; i + 1 < Hex.Length; i += 2)
                {
                    Data.Add(Convert.ToByte(Hex.Substring(i, 2), 16));
                }
            }
            return Data.ToArray();
        }

        private string Get_Value(string Section, string Key, string Default, string Path)
        {
            // A block of up to 32767 bytes fits in the buffer as hex text.
            StringBuilder Value_Buffer = new StringBuilder(65536);
            Module1.GetPrivateProfileString(Section, Key, Default, Value_Buffer, 65536, Path);
            return Value_Buffer.ToString();
        }
    }
}
