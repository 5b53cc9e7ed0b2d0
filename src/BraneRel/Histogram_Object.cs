/*
 * Shows one histogram record as a control with three header labels over a read-only grid, and
 * renders the same record as text lines for saving. The constructor sizes the grid from the
 * record's column and parameter counts and only then fills the cells, because the filling step
 * writes into rows and cells by index. Later records of the same shape go through
 * Update_Histogram_Values, which reuses the grid and only rewrites labels and cells. Close_Object
 * detaches the control from its parent and disposes it, after which the object must not be used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraneRel
  {
   /// <summary>
   /// The live view of one histogram that Form1 stacks in Active_Histograms_Panel: its name and
   /// ID, the report type and time, and one row per column with the column's total count and the
   /// last value of each related parameter.
   /// </summary>
   public class Histogram_Object : UserControl
    {
     private System.ComponentModel.Container components;
     private Label Histogram_Name_Label;
     private Label Report_Type_Label;
     private Label Time_Label;
     private DataGridView Columns_Grid;
     /// <summary>
     /// Replaced by each accepted update, so the grid, the labels and the saved lines always come
     /// from the latest record.
     /// </summary>
     public HistogramDetails Histogram_Details;
     /// <summary>
     /// Shown and saved exactly as the caller passed it, with no parsing or formatting.
     /// </summary>
     private string Last_Update_Time;


     public Histogram_Object(HistogramDetails _Histogram_Details, string _Time)
       {
         // If building fails, the controls created so far are disposed and the exception is
         // rethrown, so no half-built object reaches the caller.
         try
           {
             InitializeComponent();

             Histogram_Details = _Histogram_Details;
             Last_Update_Time = _Time;

             Build_Grid();
             Set_Values_On_GUI();
           }

         catch
           {
             Dispose(true);
             throw;
           }
        }


     protected override void Dispose(bool Disposing)
       {
         try
           {
             if (Disposing)
                if (components != null)
                    components.Dispose();
           }

         finally
           { base.Dispose(Disposing); }
        }


      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
        {
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.Histogram_Name_Label = new System.Windows.Forms.Label();
         this.Report_Type_Label = new System.Windows.Forms.Label();
         this.Time_Label = new System.Windows.Forms.Label();
         this.Columns_Grid = new System.Windows.Forms.DataGridView();
         ((System.ComponentModel.ISupportInitialize) (this.Columns_Grid)).BeginInit();
         this.SuspendLayout();
         // 
         // Histogram_Name_Label
         // 
         this.Histogram_Name_Label.AutoSize = true;
         this.Histogram_Name_Label.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.Histogram_Name_Label.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.Histogram_Name_Label.Location = new System.Drawing.Point (8, 6);
         this.Histogram_Name_Label.Name = "Histogram_Name_Label";
         this.Histogram_Name_Label.Size = new System.Drawing.Size (120, 16);
         this.Histogram_Name_Label.TabIndex = 0;
         this.Histogram_Name_Label.Text = "Histogram";
         // 
         // Report_Type_Label
         // 
         this.Report_Type_Label.AutoSize = true;
         this.Report_Type_Label.ForeColor = System.Drawing.Color.White;
         this.Report_Type_Label.Location = new System.Drawing.Point (480, 8);
         this.Report_Type_Label.Name = "Report_Type_Label";
         this.Report_Type_Label.Size = new System.Drawing.Size (80, 14);
         this.Report_Type_Label.TabIndex = 1;
         this.Report_Type_Label.Text = "Report Type";
         // 
         // Time_Label
         // 
         this.Time_Label.AutoSize = true;
         this.Time_Label.ForeColor = System.Drawing.Color.White;
         this.Time_Label.Location = new System.Drawing.Point (660, 8);
         this.Time_Label.Name = "Time_Label";
         this.Time_Label.Size = new System.Drawing.Size (40, 14);
         this.Time_Label.TabIndex = 2;
         this.Time_Label.Text = "Time";
         // 
         // Columns_Grid
         // 
         this.Columns_Grid.AllowUserToAddRows = false;
         this.Columns_Grid.AllowUserToDeleteRows = false;
         this.Columns_Grid.AllowUserToResizeRows = false;
         this.Columns_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb (((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         dataGridViewCellStyle1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.Columns_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         this.Columns_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         this.Columns_Grid.ColumnHeadersHeight = 36;
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         this.Columns_Grid.DefaultCellStyle = dataGridViewCellStyle2;
         this.Columns_Grid.Location = new System.Drawing.Point (8, 30);
         this.Columns_Grid.Name = "Columns_Grid";
         this.Columns_Grid.ReadOnly = true;
         this.Columns_Grid.RowHeadersVisible = false;
         this.Columns_Grid.RowTemplate.Height = 22;
         this.Columns_Grid.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.Columns_Grid.Size = new System.Drawing.Size (884, 60);
         this.Columns_Grid.TabIndex = 3;
         this.Columns_Grid.TabStop = false;
         // 
         // Histogram_Object
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb (((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
         this.Controls.Add (this.Columns_Grid);
         this.Controls.Add (this.Time_Label);
         this.Controls.Add (this.Report_Type_Label);
         this.Controls.Add (this.Histogram_Name_Label);
         this.Name = "Histogram_Object";
         this.Size = new System.Drawing.Size (900, 98);
         ((System.ComponentModel.ISupportInitialize) (this.Columns_Grid)).EndInit();
         this.ResumeLayout (false);
         this.PerformLayout();
        }
      #endregion

     /// <summary>
     /// One grid column for the column ID, one for its total count and one per related parameter.
     /// The grid and the control grow to hold one row per histogram column.
     /// </summary>
     private void Build_Grid()
       {
        Columns_Grid.Columns.Clear();
        Columns_Grid.Columns.Add ("Column_ID_Col", "Column");
        Columns_Grid.Columns.Add ("Total_Count_Col", "Total Count");

        // Cell index 0 is the column ID, 1 is the total count and 2 + i is parameter i, an offset
        // that Set_Values_On_GUI relies on.
        for (int i = 0; i < Histogram_Details.Histogram_Related_Params_List.Count; i++)
           Columns_Grid.Columns.Add ("Param_Col" + i.ToString(), Get_Parameter_Title (Histogram_Details.Histogram_Related_Params_List [i]));

        // Sorting would reorder rows while values are still written by row index, so it is turned
        // off.
        foreach (DataGridViewColumn Col in Columns_Grid.Columns)
           Col.SortMode = DataGridViewColumnSortMode.NotSortable;

        Columns_Grid.Rows.Clear();
        // Rows.Add with a count of zero throws, so a record with no columns leaves the grid with
        // headers only.
        if (Histogram_Details.Histogram_Columns_List.Count > 0)
           Columns_Grid.Rows.Add (Histogram_Details.Histogram_Columns_List.Count);

        // Scroll bars are off, so the grid must be tall enough for every row: with 3 columns it is
        // 36 + 3 × 22 + 3 = 105, and the control is 30 + 105 + 8 = 143.
        Columns_Grid.Height = Columns_Grid.ColumnHeadersHeight + Histogram_Details.Histogram_Columns_List.Count * Columns_Grid.RowTemplate.Height + 3;
        Height = Columns_Grid.Bottom + 8;
       }

     private void Set_Values_On_GUI()
       {
        Histogram_Name_Label.Text = "Histogram: " + Histogram_Details.Histogram_Name + " (ID " + Histogram_Details.Histogram_ID.ToString() + ")";
        Report_Type_Label.Text = "Report Type: " + Histogram_Details.Histogram_Report_Message_Type.ToString();
        Time_Label.Text = "Time: " + Last_Update_Time;

        for (int Row = 0; Row < Histogram_Details.Histogram_Columns_List.Count; Row++)
          {
           HistogramColumn Column = Histogram_Details.Histogram_Columns_List [Row];

           Columns_Grid.Rows [Row].Cells [0].Value = Column.Column_ID.ToString();
           Columns_Grid.Rows [Row].Cells [1].Value = Column.Column_Total_Count.ToString();

           // Values are matched to parameter columns by position in the list.
           for (int i = 0; i < Column.Column_Parameters_Last_Values.Count; i++)
              Columns_Grid.Rows [Row].Cells [2 + i].Value = Column.Column_Parameters_Last_Values [i].ToString();
          }
       }

     private string Get_Parameter_Title (HistogramParameter Param)
       {
        // The ID is shown in hex, so ID 26 shows as "1A". The grid header and the file header both
        // use this title, so they match.
        return Param.Parameter_Name + " (ID " + Param.Parameter_ID.ToString ("X") + ")";
       }

     /// <summary>
     /// Shows a new record of the same histogram. A record whose column or parameter count differs
     /// from the one shown is refused with false, and the caller builds a new object for it.
     /// </summary>
     public bool Update_Histogram_Values (HistogramDetails _Histogram_Details, string _Time)
       {
        // Only the counts are compared. The headers are never rebuilt, so the grid shape from
        // Build_Grid stays valid whenever the counts match.
        if ((_Histogram_Details.Histogram_Columns_List.Count != Histogram_Details.Histogram_Columns_List.Count) ||
            (_Histogram_Details.Histogram_Related_Params_List.Count != Histogram_Details.Histogram_Related_Params_List.Count))
           return false;

        Histogram_Details = _Histogram_Details;
        Last_Update_Time = _Time;

        Set_Values_On_GUI();
        return true;
       }

     public void Close_Object()
       {
        if (Parent != null)
           Parent.Controls.Remove (this);

        Dispose();
       }

     /// <summary>
     /// The lines the histograms history file gets: a title line, a header line and one
     /// comma-separated line per column.
     /// </summary>
     public List<string> Get_Object_To_Save_To_File()
       {
        // Lines carry no line breaks, and joining them is left to the caller.
        List<string> Temp_List = new List<string>();
        string Line;

        Temp_List.Add ("Histogram Name: " + Histogram_Details.Histogram_Name + ",Histogram ID: " + Histogram_Details.Histogram_ID.ToString() +
                       ",Report Type: " + Histogram_Details.Histogram_Report_Message_Type.ToString() + ",Time: " + Last_Update_Time);

        Line = "Column,Total Count";
        foreach (HistogramParameter Param in Histogram_Details.Histogram_Related_Params_List)
           Line += "," + Get_Parameter_Title (Param);
        Temp_List.Add (Line);

        foreach (HistogramColumn Column in Histogram_Details.Histogram_Columns_List)
          {
           Line = Column.Column_ID.ToString() + "," + Column.Column_Total_Count.ToString();
           // A column with ID 2, total 40 and last values 5 and 7 gives "2,40,5,7".
           foreach (int Value in Column.Column_Parameters_Last_Values)
              Line += "," + Value.ToString();
           Temp_List.Add (Line);
          }

        return Temp_List;
       }
    }
  }
