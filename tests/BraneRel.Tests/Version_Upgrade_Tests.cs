/*
 * Writes a temporary upgrade INI file with two version sections and reads it back with
 * VERSION_UPGRADE_INI for section names and block bytes. It then reads it with
 * VERSION_UPGRADE_PROGRESS for the percentage reached after a given block.
 */
using System.Collections.Generic;
using System.IO;
using IniFile;
using Xunit;

namespace BraneRel.Tests
{
    public class Version_Upgrade_Tests
    {
        [Fact]
        public void Upgrade_File_Lists_Versions_Gives_Blocks_And_Progress()
        {
            string Path = System.IO.Path.GetTempFileName();
            File.WriteAllText(Path,
                "[Version 2.1]\nBLOCKS=3\nBLOCK 0=0102\nBLOCK 1=A0FF7E\nBLOCK 2=00\n\n" +
                "[Version 2.2]\nBLOCKS=300\nBLOCK 0=FF\n");
            VERSION_UPGRADE_INI File_Info = new VERSION_UPGRADE_INI();

            Assert.Equal(new List<string> { "Version 2.1", "Version 2.2" }, File_Info.Get_Sections_Names(Path));
            // The hex text of a block comes back as one byte per two characters.
            Assert.Equal(new byte[] { 0xA0, 0xFF, 0x7E }, File_Info.Get_Block_Data(1, "Version 2.1", Path));
            Assert.Equal(new byte[] { 0, 3 }, File_Info.Get_Block_Data(65533, "Version 2.1", Path));
            // The BLOCKS value comes back as two big-endian bytes: 3 gives 0,3, and 300 gives 1,44
            // because 1*256+44 = 300.
            Assert.Equal(new byte[] { 1, 44 }, File_Info.Get_Block_Data(65533, "Version 2.2", Path));

            VERSION_UPGRADE_PROGRESS Progress = new VERSION_UPGRADE_PROGRESS(Path, "Version 2.1");
            // The file is deleted before any percentage is asked for, so the progress object must
            // have read the block count in its constructor.
            File.Delete(Path);
            // With 3 blocks, index 0 gives 33 and the last index, 2, gives 100. An index past the
            // end still reports 100.
            Assert.Equal(33, (int)Progress.Calculate_Progress_Percentage(0));
            Assert.Equal(100, (int)Progress.Calculate_Progress_Percentage(2));
            Assert.Equal(100, (int)Progress.Calculate_Progress_Percentage(7));
        }
    }
}
