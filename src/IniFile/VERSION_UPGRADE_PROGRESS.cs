namespace IniFile
{
    /// <summary>
    /// The share of a version's blocks sent so far, for the upgrade progress bar.
    /// </summary>
    internal class VERSION_UPGRADE_PROGRESS
    {
        private ushort Total_Blocks;

        public VERSION_UPGRADE_PROGRESS(string File_Name, string Section_Name)
        {
            byte[] Count = new VERSION_UPGRADE_INI().Get_Block_Data(VERSION_UPGRADE_INI.BLOCKS_COUNT_REQUEST, Section_Name, File_Name);

            // The count comes back in two bytes, high byte first.
            Total_Blocks = (ushort)((Count[0] << 8) | Count[1]);
        }

        /// <summary>
        /// Percent of the blocks sent once Block (counted from 0) has gone out; never over 100.
        /// </summary>
        public double Calculate_Progress_Percentage(ushort Block)
        {
            if (Total_Blocks == 0)
            {
                return 100;
            }
            return System.Math.Min(100.0, (Block + 1) * 100.0 / Total_Blocks);
        }
    }
}
