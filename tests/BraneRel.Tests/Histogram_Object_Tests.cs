/*
 * Builds histogram details in a known pattern and checks what Histogram_Object shows in its
 * Columns_Grid. It also checks when the object accepts an update, which lines it produces for
 * saving and how it leaves its panel. Make_Details supplies the data and Row reads a grid row back
 * as strings, for both tests.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace BraneRel.Tests
{
    [Collection("WinForms")]
    public class Histogram_Object_Tests
    {
        /// <summary>
        /// Column c gets total count Base+c and last values Base+100+c and Base+200+c, one per
        /// related parameter; with Base 10, column 0 shows 10, 110, 210.
        /// </summary>
        private static HistogramDetails Make_Details(int Columns, int Base)
        {
            HistogramDetails Details = new HistogramDetails();
            Details.Histogram_ID = 7;
            Details.Histogram_Name = "Speed";
            Details.Histogram_Total_Columns = (byte)Columns;
            Details.Histogram_Total_Params = 2;
            Details.Histogram_Report_Message_Type = 408;
            Details.Histogram_Related_Params_List.Add(new HistogramParameter { Parameter_ID = 0x1A, Parameter_Name = "RPM" });
            Details.Histogram_Related_Params_List.Add(new HistogramParameter { Parameter_ID = 0x2B, Parameter_Name = "Fuel" });
            for (int c = 0; c < Columns; c++)
            {
                HistogramColumn Column = new HistogramColumn();
                Column.Column_ID = (byte)c;
                Column.Column_Total_Count = Base + c;
                Column.Column_Parameters_Last_Values.Add(Base + 100 + c);
                Column.Column_Parameters_Last_Values.Add(Base + 200 + c);
                Details.Histogram_Columns_List.Add(Column);
            }
            return Details;
        }

        private static string[] Row(Histogram_Object Histogram, int Index)
        {
            DataGridView Grid = (DataGridView)Histogram.Controls.Find("Columns_Grid", true)[0];
            DataGridViewRow Grid_Row = Grid.Rows[Index];
            string[] Cells = new string[Grid_Row.Cells.Count];
            for (int i = 0; i < Cells.Length; i++)
                Cells[i] = (string)Grid_Row.Cells[i].Value;
            return Cells;
        }

        [Fact]
        public void Shows_Values_And_Updates_Only_With_The_Same_Counts()
        {
            using (Histogram_Object Histogram = new Histogram_Object(Make_Details(2, 10), "10:00:00:000"))
            {
                Assert.Equal(new[] { "0", "10", "110", "210" }, Row(Histogram, 0));
                Assert.Equal(new[] { "1", "11", "111", "211" }, Row(Histogram, 1));

                // Three columns against the two shown is refused: the call returns false and
                // leaves both the grid and the details as they were.
                Assert.False(Histogram.Update_Histogram_Values(Make_Details(3, 50), "10:00:01:000"));
                Assert.Equal(new[] { "1", "11", "111", "211" }, Row(Histogram, 1));
                Assert.Equal(2, Histogram.Histogram_Details.Histogram_Columns_List.Count);

                // The column count matches, so the rows take the new values: Base 50 gives 50,
                // 150, 250 in row 0.
                Assert.True(Histogram.Update_Histogram_Values(Make_Details(2, 50), "10:00:02:000"));
                Assert.Equal(new[] { "0", "50", "150", "250" }, Row(Histogram, 0));
                Assert.Equal(new[] { "1", "51", "151", "251" }, Row(Histogram, 1));
            }
        }

        [Fact]
        public void Save_Lines_Hold_Every_Column_And_Close_Leaves_The_Panel()
        {
            Panel Active_Panel = new Panel();
            Histogram_Object Histogram = new Histogram_Object(Make_Details(3, 10), "10:00:00:000");
            Active_Panel.Controls.Add(Histogram);

            List<string> Lines = Histogram.Get_Object_To_Save_To_File();
            // One title line, one header line, then one line per column, so 3 columns give 5
            // lines.
            Assert.Equal(5, Lines.Count);
            Assert.Contains("Speed", Lines[0]);
            Assert.Contains("10:00:00:000", Lines[0]);
            // The header has four fields, matching the four values on each column line.
            Assert.Equal(4, Lines[1].Split(',').Length);
            Assert.Equal("0,10,110,210", Lines[2]);
            Assert.Equal("1,11,111,211", Lines[3]);
            Assert.Equal("2,12,112,212", Lines[4]);

            // Close_Object removes the view from its parent and disposes it; the panel, created
            // outside any using, is disposed by hand.
            Histogram.Close_Object();
            Assert.Empty(Active_Panel.Controls);
            Assert.True(Histogram.IsDisposed);
            Active_Panel.Dispose();
        }
    }
}
