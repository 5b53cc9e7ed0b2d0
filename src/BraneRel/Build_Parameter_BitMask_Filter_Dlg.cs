/*
 * Edits a bit-field filter over a 64-bit message. Eight hexadecimal byte inputs are spread bit by
 * bit across a one-row grid, and selecting a run of grid cells picks a start bit and a bit count;
 * the bits under that range form the filter value. The caller passes a packed mask (start bit in
 * the high byte, count in the low byte) and a value. On_Load builds the grid, fills it from the
 * byte inputs, then paints the passed range and value bits. Grid selections and byte edits both
 * end in Set_Settings_On_GUI, which validates, recomputes Filter_Value from the grid and repaints.
 * OK packs the settings into Result_Bit_Mask and Result_Value, or zeros when the settings are
 * invalid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraneRel
  {
   public class Build_Parameter_BitMask_Filter_Dlg : Form
    {
     private Button Cancell_Button;
     private Button OK_Button;
     private Label label1;
     private Label label2;
     private Label label3;
     private System.ComponentModel.Container components;
     private DataGridView Bits_Grid;
     private NumericUpDown Byte_0_Numeric;
     private Label label4;
     private Label label5;
     private NumericUpDown Byte_1_Numeric;
     private NumericUpDown Byte_2_Numeric;
     private Label label6;
     private NumericUpDown Byte_3_Numeric;
     private Label label7;
     private NumericUpDown Byte_4_Numeric;
     private Label label8;
     private NumericUpDown Byte_5_Numeric;
     private Label label9;
     private NumericUpDown Byte_6_Numeric;
     private Label label10;
     private NumericUpDown Byte_7_Numeric;
     private Label label11;
     private Label Filter_Mask_Start_Bit_Result_Label;
     private Label Filter_Mask_Bit_Cnt_Result_Label;
     private Label Filter_Mask_Result_Value_Label;
     private StatusStrip statusStrip1;
     private ToolStripStatusLabel Status_Label;
     /// <summary>
     /// Read by the caller after the dialog closes: start bit in the high byte and bit count in the
     /// low byte, or 0 after Cancel or with invalid settings.
     /// </summary>
     public UInt16 Result_Bit_Mask;
     /// <summary>
     /// Filter value matching Result_Bit_Mask, or 0 after Cancel or with invalid settings.
     /// </summary>
     public UInt16 Result_Value;
     /// <summary>
     /// First message bit of the range, valid from 0 to 63. The value 255, paired with Bit_Count
     /// 255, marks an error state that validation always rejects.
     /// </summary>
     private byte Start_Bit;
     /// <summary>
     /// Number of bits in the range. A count of 0 means no range is chosen and is still accepted as
     /// valid.
     /// </summary>
     private byte Bit_Count;
     /// <summary>
     /// Range bits with bit 0 taken from Start_Bit. It is recomputed from the grid on every valid
     /// refresh, so after load the grid cells are the real source.
     /// </summary>
     private UInt16 Filter_Value;


     /// <summary>
     /// Unpacks the mask the same way OK_Button_Click packs it; for example 0x0A04 gives Start_Bit
     /// 10 and Bit_Count 4. If InitializeComponent throws, the half-built form is disposed before
     /// the exception is rethrown.
     /// </summary>
     public Build_Parameter_BitMask_Filter_Dlg(UInt16 _Filter_Mask, UInt16 _Filter_Value)
       {
         try
           {
             InitializeComponent();

             Start_Bit = (byte) (_Filter_Mask >> 8);
             Bit_Count = (byte) _Filter_Mask;
             Filter_Value = _Filter_Value;
           }

         catch
           {
             Dispose(true);
             throw;
           }
        }


     /// <summary>
     /// Designer components are disposed only on explicit disposal, and base.Dispose runs in
     /// finally so the form is released even if that step throws.
     /// </summary>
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (Build_Parameter_BitMask_Filter_Dlg));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.Cancell_Button = new System.Windows.Forms.Button();
         this.OK_Button = new System.Windows.Forms.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.Bits_Grid = new System.Windows.Forms.DataGridView();
         this.Byte_0_Numeric = new System.Windows.Forms.NumericUpDown();
         this.label4 = new System.Windows.Forms.Label();
         this.label5 = new System.Windows.Forms.Label();
         this.Byte_1_Numeric = new System.Windows.Forms.NumericUpDown();
         this.Byte_2_Numeric = new System.Windows.Forms.NumericUpDown();
         this.label6 = new System.Windows.Forms.Label();
         this.Byte_3_Numeric = new System.Windows.Forms.NumericUpDown();
         this.label7 = new System.Windows.Forms.Label();
         this.Byte_4_Numeric = new System.Windows.Forms.NumericUpDown();
         this.label8 = new System.Windows.Forms.Label();
         this.Byte_5_Numeric = new System.Windows.Forms.NumericUpDown();
         this.label9 = new System.Windows.Forms.Label();
         this.Byte_6_Numeric = new System.Windows.Forms.NumericUpDown();
         this.label10 = new System.Windows.Forms.Label();
         this.Byte_7_Numeric = new System.Windows.Forms.NumericUpDown();
         this.label11 = new System.Windows.Forms.Label();
         this.Filter_Mask_Start_Bit_Result_Label = new System.Windows.Forms.Label();
         this.Filter_Mask_Bit_Cnt_Result_Label = new System.Windows.Forms.Label();
         this.Filter_Mask_Result_Value_Label = new System.Windows.Forms.Label();
         this.statusStrip1 = new System.Windows.Forms.StatusStrip();
         this.Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
         ((System.ComponentModel.ISupportInitialize) (this.Bits_Grid)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_0_Numeric)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_1_Numeric)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_2_Numeric)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_3_Numeric)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_4_Numeric)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_5_Numeric)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_6_Numeric)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_7_Numeric)).BeginInit();
         this.statusStrip1.SuspendLayout();
         this.SuspendLayout();
         // 
         // Cancell_Button
         // 
         this.Cancell_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this.Cancell_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.Cancell_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.Cancell_Button.Image = ((System.Drawing.Image) (resources.GetObject ("Cancell_Button.Image")));
         this.Cancell_Button.Location = new System.Drawing.Point (625, 132);
         this.Cancell_Button.Name = "Cancell_Button";
         this.Cancell_Button.Size = new System.Drawing.Size (128, 36);
         this.Cancell_Button.TabIndex = 5;
         this.Cancell_Button.TabStop = false;
         this.Cancell_Button.UseVisualStyleBackColor = true;
         this.Cancell_Button.Click += new System.EventHandler (this.Cancell_Button_Click);
         // 
         // OK_Button
         // 
         this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this.OK_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.OK_Button.Image = ((System.Drawing.Image) (resources.GetObject ("OK_Button.Image")));
         this.OK_Button.Location = new System.Drawing.Point (491, 132);
         this.OK_Button.Name = "OK_Button";
         this.OK_Button.Size = new System.Drawing.Size (128, 36);
         this.OK_Button.TabIndex = 4;
         this.OK_Button.TabStop = false;
         this.OK_Button.UseVisualStyleBackColor = true;
         this.OK_Button.Click += new System.EventHandler (this.OK_Button_Click);
         // 
         // label1
         // 
         this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.label1.AutoSize = true;
         this.label1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.label1.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.label1.Location = new System.Drawing.Point (269, 15);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size (142, 16);
         this.label1.TabIndex = 6;
         this.label1.Text = "Filter Mask Start Bit";
         // 
         // label2
         // 
         this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.label2.AutoSize = true;
         this.label2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.label2.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.label2.Location = new System.Drawing.Point (504, 15);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size (149, 16);
         this.label2.TabIndex = 8;
         this.label2.Text = "Filter Mask Bit Count";
         // 
         // label3
         // 
         this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.label3.AutoSize = true;
         this.label3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.label3.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.label3.Location = new System.Drawing.Point (742, 15);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size (176, 16);
         this.label3.TabIndex = 10;
         this.label3.Text = "Filter Mask Result Value";
         // 
         // Bits_Grid
         // 
         this.Bits_Grid.AllowUserToAddRows = false;
         this.Bits_Grid.AllowUserToDeleteRows = false;
         this.Bits_Grid.AllowUserToResizeColumns = false;
         this.Bits_Grid.AllowUserToResizeRows = false;
         this.Bits_Grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb (((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         dataGridViewCellStyle1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.Bits_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         this.Bits_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.Bits_Grid.DefaultCellStyle = dataGridViewCellStyle2;
         this.Bits_Grid.Location = new System.Drawing.Point (17, 78);
         this.Bits_Grid.Name = "Bits_Grid";
         this.Bits_Grid.ReadOnly = true;
         this.Bits_Grid.RowHeadersVisible = false;
         this.Bits_Grid.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.Bits_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
         this.Bits_Grid.ShowCellErrors = false;
         this.Bits_Grid.ShowCellToolTips = false;
         this.Bits_Grid.ShowEditingIcon = false;
         this.Bits_Grid.ShowRowErrors = false;
         this.Bits_Grid.Size = new System.Drawing.Size (1200, 40);
         this.Bits_Grid.TabIndex = 78;
         this.Bits_Grid.TabStop = false;
         this.Bits_Grid.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler (this.On_Bits_Grid_Cell_Mouse_Up);
         this.Bits_Grid.MouseLeave += new System.EventHandler (this.On_Bits_Grid_Mouse_Leave);
         // 
         // Byte_0_Numeric
         // 
         this.Byte_0_Numeric.Hexadecimal = true;
         this.Byte_0_Numeric.Location = new System.Drawing.Point (19, 54);
         this.Byte_0_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
         this.Byte_0_Numeric.Name = "Byte_0_Numeric";
         this.Byte_0_Numeric.Size = new System.Drawing.Size (45, 20);
         this.Byte_0_Numeric.TabIndex = 0;
         this.Byte_0_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.Byte_0_Numeric.ValueChanged += new System.EventHandler (this.On_Input_Byte_Value_Changed);
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.ForeColor = System.Drawing.Color.White;
         this.label4.Location = new System.Drawing.Point (67, 58);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size (41, 14);
         this.label4.TabIndex = 80;
         this.label4.Text = "Byte 0 ";
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.ForeColor = System.Drawing.Color.White;
         this.label5.Location = new System.Drawing.Point (217, 58);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size (41, 14);
         this.label5.TabIndex = 82;
         this.label5.Text = "Byte 1 ";
         // 
         // Byte_1_Numeric
         // 
         this.Byte_1_Numeric.Hexadecimal = true;
         this.Byte_1_Numeric.Location = new System.Drawing.Point (169, 54);
         this.Byte_1_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
         this.Byte_1_Numeric.Name = "Byte_1_Numeric";
         this.Byte_1_Numeric.Size = new System.Drawing.Size (45, 20);
         this.Byte_1_Numeric.TabIndex = 1;
         this.Byte_1_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.Byte_1_Numeric.ValueChanged += new System.EventHandler (this.On_Input_Byte_Value_Changed);
         // 
         // Byte_2_Numeric
         // 
         this.Byte_2_Numeric.Hexadecimal = true;
         this.Byte_2_Numeric.Location = new System.Drawing.Point (319, 53);
         this.Byte_2_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
         this.Byte_2_Numeric.Name = "Byte_2_Numeric";
         this.Byte_2_Numeric.Size = new System.Drawing.Size (45, 20);
         this.Byte_2_Numeric.TabIndex = 2;
         this.Byte_2_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.Byte_2_Numeric.ValueChanged += new System.EventHandler (this.On_Input_Byte_Value_Changed);
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.ForeColor = System.Drawing.Color.White;
         this.label6.Location = new System.Drawing.Point (368, 57);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size (41, 14);
         this.label6.TabIndex = 82;
         this.label6.Text = "Byte 2 ";
         // 
         // Byte_3_Numeric
         // 
         this.Byte_3_Numeric.Hexadecimal = true;
         this.Byte_3_Numeric.Location = new System.Drawing.Point (469, 53);
         this.Byte_3_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
         this.Byte_3_Numeric.Name = "Byte_3_Numeric";
         this.Byte_3_Numeric.Size = new System.Drawing.Size (45, 20);
         this.Byte_3_Numeric.TabIndex = 3;
         this.Byte_3_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.Byte_3_Numeric.ValueChanged += new System.EventHandler (this.On_Input_Byte_Value_Changed);
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.label7.ForeColor = System.Drawing.Color.White;
         this.label7.Location = new System.Drawing.Point (517, 57);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size (38, 14);
         this.label7.TabIndex = 82;
         this.label7.Text = "Byte 3";
         // 
         // Byte_4_Numeric
         // 
         this.Byte_4_Numeric.Hexadecimal = true;
         this.Byte_4_Numeric.Location = new System.Drawing.Point (619, 54);
         this.Byte_4_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
         this.Byte_4_Numeric.Name = "Byte_4_Numeric";
         this.Byte_4_Numeric.Size = new System.Drawing.Size (45, 20);
         this.Byte_4_Numeric.TabIndex = 4;
         this.Byte_4_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.Byte_4_Numeric.ValueChanged += new System.EventHandler (this.On_Input_Byte_Value_Changed);
         // 
         // label8
         // 
         this.label8.AutoSize = true;
         this.label8.ForeColor = System.Drawing.Color.White;
         this.label8.Location = new System.Drawing.Point (668, 58);
         this.label8.Name = "label8";
         this.label8.Size = new System.Drawing.Size (38, 14);
         this.label8.TabIndex = 82;
         this.label8.Text = "Byte 4";
         // 
         // Byte_5_Numeric
         // 
         this.Byte_5_Numeric.Hexadecimal = true;
         this.Byte_5_Numeric.Location = new System.Drawing.Point (768, 53);
         this.Byte_5_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
         this.Byte_5_Numeric.Name = "Byte_5_Numeric";
         this.Byte_5_Numeric.Size = new System.Drawing.Size (45, 20);
         this.Byte_5_Numeric.TabIndex = 5;
         this.Byte_5_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.Byte_5_Numeric.ValueChanged += new System.EventHandler (this.On_Input_Byte_Value_Changed);
         // 
         // label9
         // 
         this.label9.AutoSize = true;
         this.label9.ForeColor = System.Drawing.Color.White;
         this.label9.Location = new System.Drawing.Point (816, 57);
         this.label9.Name = "label9";
         this.label9.Size = new System.Drawing.Size (38, 14);
         this.label9.TabIndex = 82;
         this.label9.Text = "Byte 5";
         // 
         // Byte_6_Numeric
         // 
         this.Byte_6_Numeric.Hexadecimal = true;
         this.Byte_6_Numeric.Location = new System.Drawing.Point (918, 53);
         this.Byte_6_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
         this.Byte_6_Numeric.Name = "Byte_6_Numeric";
         this.Byte_6_Numeric.Size = new System.Drawing.Size (45, 20);
         this.Byte_6_Numeric.TabIndex = 6;
         this.Byte_6_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.Byte_6_Numeric.ValueChanged += new System.EventHandler (this.On_Input_Byte_Value_Changed);
         // 
         // label10
         // 
         this.label10.AutoSize = true;
         this.label10.ForeColor = System.Drawing.Color.White;
         this.label10.Location = new System.Drawing.Point (967, 57);
         this.label10.Name = "label10";
         this.label10.Size = new System.Drawing.Size (38, 14);
         this.label10.TabIndex = 82;
         this.label10.Text = "Byte 6";
         // 
         // Byte_7_Numeric
         // 
         this.Byte_7_Numeric.Hexadecimal = true;
         this.Byte_7_Numeric.Location = new System.Drawing.Point (1067, 53);
         this.Byte_7_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
         this.Byte_7_Numeric.Name = "Byte_7_Numeric";
         this.Byte_7_Numeric.Size = new System.Drawing.Size (45, 20);
         this.Byte_7_Numeric.TabIndex = 7;
         this.Byte_7_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.Byte_7_Numeric.ValueChanged += new System.EventHandler (this.On_Input_Byte_Value_Changed);
         // 
         // label11
         // 
         this.label11.AutoSize = true;
         this.label11.ForeColor = System.Drawing.Color.White;
         this.label11.Location = new System.Drawing.Point (1116, 57);
         this.label11.Name = "label11";
         this.label11.Size = new System.Drawing.Size (38, 14);
         this.label11.TabIndex = 82;
         this.label11.Text = "Byte 7";
         // 
         // Filter_Mask_Start_Bit_Result_Label
         // 
         this.Filter_Mask_Start_Bit_Result_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.Filter_Mask_Start_Bit_Result_Label.AutoSize = true;
         this.Filter_Mask_Start_Bit_Result_Label.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.Filter_Mask_Start_Bit_Result_Label.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.Filter_Mask_Start_Bit_Result_Label.Location = new System.Drawing.Point (417, 15);
         this.Filter_Mask_Start_Bit_Result_Label.Name = "Filter_Mask_Start_Bit_Result_Label";
         this.Filter_Mask_Start_Bit_Result_Label.Size = new System.Drawing.Size (16, 16);
         this.Filter_Mask_Start_Bit_Result_Label.TabIndex = 83;
         this.Filter_Mask_Start_Bit_Result_Label.Text = "0";
         // 
         // Filter_Mask_Bit_Cnt_Result_Label
         // 
         this.Filter_Mask_Bit_Cnt_Result_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.Filter_Mask_Bit_Cnt_Result_Label.AutoSize = true;
         this.Filter_Mask_Bit_Cnt_Result_Label.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.Filter_Mask_Bit_Cnt_Result_Label.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.Filter_Mask_Bit_Cnt_Result_Label.Location = new System.Drawing.Point (659, 15);
         this.Filter_Mask_Bit_Cnt_Result_Label.Name = "Filter_Mask_Bit_Cnt_Result_Label";
         this.Filter_Mask_Bit_Cnt_Result_Label.Size = new System.Drawing.Size (16, 16);
         this.Filter_Mask_Bit_Cnt_Result_Label.TabIndex = 84;
         this.Filter_Mask_Bit_Cnt_Result_Label.Text = "0";
         // 
         // Filter_Mask_Result_Value_Label
         // 
         this.Filter_Mask_Result_Value_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
         this.Filter_Mask_Result_Value_Label.AutoSize = true;
         this.Filter_Mask_Result_Value_Label.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.Filter_Mask_Result_Value_Label.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.Filter_Mask_Result_Value_Label.Location = new System.Drawing.Point (924, 15);
         this.Filter_Mask_Result_Value_Label.Name = "Filter_Mask_Result_Value_Label";
         this.Filter_Mask_Result_Value_Label.Size = new System.Drawing.Size (16, 16);
         this.Filter_Mask_Result_Value_Label.TabIndex = 85;
         this.Filter_Mask_Result_Value_Label.Text = "0";
         // 
         // statusStrip1
         // 
         this.statusStrip1.BackColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.statusStrip1.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.Status_Label});
         this.statusStrip1.Location = new System.Drawing.Point (0, 184);
         this.statusStrip1.Name = "statusStrip1";
         this.statusStrip1.Size = new System.Drawing.Size (1235, 22);
         this.statusStrip1.SizingGrip = false;
         this.statusStrip1.TabIndex = 86;
         this.statusStrip1.Text = "statusStrip1";
         // 
         // Status_Label
         // 
         this.Status_Label.ForeColor = System.Drawing.Color.Blue;
         this.Status_Label.Name = "Status_Label";
         this.Status_Label.Size = new System.Drawing.Size (118, 17);
         this.Status_Label.Text = "No Settings Choosen";
         this.Status_Label.Click += new System.EventHandler (this.On_Test_Click);
         // 
         // Build_Parameter_BitMask_Filter_Dlg
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb (((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
         this.CancelButton = this.Cancell_Button;
         this.ClientSize = new System.Drawing.Size (1235, 206);
         this.Controls.Add (this.statusStrip1);
         this.Controls.Add (this.Filter_Mask_Result_Value_Label);
         this.Controls.Add (this.Filter_Mask_Bit_Cnt_Result_Label);
         this.Controls.Add (this.Filter_Mask_Start_Bit_Result_Label);
         this.Controls.Add (this.label11);
         this.Controls.Add (this.label10);
         this.Controls.Add (this.label9);
         this.Controls.Add (this.label8);
         this.Controls.Add (this.label7);
         this.Controls.Add (this.label6);
         this.Controls.Add (this.label5);
         this.Controls.Add (this.Byte_7_Numeric);
         this.Controls.Add (this.Byte_6_Numeric);
         this.Controls.Add (this.Byte_5_Numeric);
         this.Controls.Add (this.Byte_4_Numeric);
         this.Controls.Add (this.Byte_3_Numeric);
         this.Controls.Add (this.Byte_2_Numeric);
         this.Controls.Add (this.Byte_1_Numeric);
         this.Controls.Add (this.label4);
         this.Controls.Add (this.Byte_0_Numeric);
         this.Controls.Add (this.Bits_Grid);
         this.Controls.Add (this.label3);
         this.Controls.Add (this.label2);
         this.Controls.Add (this.label1);
         this.Controls.Add (this.Cancell_Button);
         this.Controls.Add (this.OK_Button);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "Build_Parameter_BitMask_Filter_Dlg";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Build Parameter BitMask Filter";
         this.Load += new System.EventHandler (this.On_Load);
         ((System.ComponentModel.ISupportInitialize) (this.Bits_Grid)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_0_Numeric)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_1_Numeric)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_2_Numeric)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_3_Numeric)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_4_Numeric)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_5_Numeric)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_6_Numeric)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.Byte_7_Numeric)).EndInit();
         this.statusStrip1.ResumeLayout (false);
         this.statusStrip1.PerformLayout();
         this.ResumeLayout (false);
         this.PerformLayout();
        }
      #endregion

      /// <summary>
      /// Both grid handlers turn the current selection into settings. Every path with a selection
      /// ends by clearing it, so the mouse-leave that follows a mouse-up finds no cells and does
      /// nothing.
      /// </summary>
      private void On_Bits_Grid_Cell_Mouse_Up (object sender, DataGridViewCellMouseEventArgs e)
        {
         Calc_Results_From_GUI();
        }


     private void On_Bits_Grid_Mouse_Leave (object sender, EventArgs e)
        {
         Calc_Results_From_GUI();
        }


     /// <summary>
     /// Shared by all eight byte inputs. The whole grid is rewritten from them, which also
     /// overwrites bits placed from the passed filter value, and the value is then recomputed for
     /// the current range.
     /// </summary>
     private void On_Input_Byte_Value_Changed (object sender, EventArgs e)
        {
         Set_Bits_On_Grid();
         Set_Settings_On_GUI();
        }


     private void On_Load (object sender, System.EventArgs e)
        {
         // The order matters. Columns must exist before any cell is written, and the byte inputs
         // fill every cell before Init writes its "1" cells on top. Set_Settings_On_GUI comes last
         // and reads those cells back, so the passed value survives, masked to Bit_Count bits.
         Build_Grid();
         Set_Bits_On_Grid();
         Init_Values_After_Start_Up ();                                         // Set passed parameter value

         Set_Settings_On_GUI();
        }

     /// <summary>
     /// Writes each set bit of Filter_Value into the grid, bit Index going to message bit Start_Bit
     /// + Index. For example, Start_Bit 10, Bit_Count 4 and Filter_Value 5 set message bits 10 and
     /// 12, which sit in columns 11 and 13. Cells for clear bits keep what Set_Bits_On_Grid wrote.
     /// </summary>
     private void Init_Values_After_Start_Up ()
        {
         int Index;
         int Col_Index;

         if (Bit_Count == 0) return;

         int Bit = Start_Bit;

         for (Index = 0; Index < Bit_Count; )
           {
            // Only bits 0 to 63 have columns, so the passed range must stay inside them.
            Col_Index = Get_Column_ID_From_Bit_Number ((byte) Bit);
            Bits_Grid.Rows [0].Cells [Col_Index].Style.BackColor = Color.Yellow;

            if ((Filter_Value & (1 << Index)) > 0) Bits_Grid.Rows [0].Cells [Col_Index].Value = "1";

            Bit++;
            Index++;
           }
        }

      /// <summary>
      /// The dialog closes with OK even when the settings fail validation; the caller then receives
      /// zeros.
      /// </summary>
      private void OK_Button_Click (object sender, System.EventArgs e)
      {
         if (Check_If_Have_Valid_Settings())
           {
            // Start bit 10 and count 4 pack to 0x0A04, the format the constructor unpacks.
            Result_Bit_Mask = (ushort) ((Start_Bit << 8) | Bit_Count);
            Result_Value = Filter_Value;
           }

         else
           {
            Result_Bit_Mask = 0;
            Result_Value = 0;
           }

         DialogResult = DialogResult.OK;
         Close();
      }

      private void Cancell_Button_Click (object sender, System.EventArgs e)
      {
         Result_Bit_Mask = 0;                                                   // Clears bit mask
         Result_Value = 0;                                                      // Clears value

         DialogResult = DialogResult.Cancel;
         Close();
      }

     private void Build_Grid()
       {
        DataGridViewTextBoxColumn Col;
      
        int ColCount = 0;                                                       // First column is column 0
        bool Last_Was_Bit_Col = false;

        Bits_Grid.Columns.Clear();

        // Builds 71 columns: 64 bit columns in groups of 8, each group followed by a 2-pixel
        // separator except the last. The loop runs 71 times, so no separator follows bit 63. Bit n
        // ends up in column n + n / 8.
        for (uint i = 9 * 8 - 1; i > 0;  i--)
          {
           // A separator is added once eight bit columns have followed the last one. ColCount does
           // not advance on a separator, so Last_Was_Bit_Col is what stops a second separator at
           // the same count.
           if (Last_Was_Bit_Col && (ColCount % 8 == 0))
             {
              Col = new DataGridViewTextBoxColumn();
              Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
              Col.HeaderText = "";
              Col.MinimumWidth = 2;
              Col.Width = 2;
              Col.Name = "Seperator_Col" + ColCount.ToString();
              Col.ReadOnly = true;
              Col.Resizable = DataGridViewTriState.False;
              Col.SortMode = DataGridViewColumnSortMode.NotSortable;
              Col.DefaultCellStyle.BackColor = Color.LimeGreen;
              Bits_Grid.Columns.Add (Col);

              Last_Was_Bit_Col = false;
             }

            else
             {
              Col = new DataGridViewTextBoxColumn();
              Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
              // The header shows the message bit number, not the column index.
              Col.HeaderText = ColCount.ToString();
              Col.Name = "Col" + ColCount.ToString();
              Col.ReadOnly = true;
              Col.Resizable = DataGridViewTriState.False;
              Col.SortMode = DataGridViewColumnSortMode.NotSortable;
              Col.DefaultCellStyle.BackColor = System.Drawing.Color.White;
              Bits_Grid.Columns.Add (Col);

              ColCount++;
              Last_Was_Bit_Col = true;
             }
          }

        // The single row holds every bit, and all other methods address it as Rows[0].
        Bits_Grid.Rows.Add (1);
       }

     /// <summary>
     /// Central refresh after any change to the range or the bytes. Both branches clear the grid
     /// selection.
     /// </summary>
     private void Set_Settings_On_GUI()
       {
        if (Check_If_Have_Valid_Settings())
          {
           // Runs before the labels are written because it updates the Filter_Value they show.
           Calculate_Filter_Result_Value();

           label1.ForeColor = System.Drawing.Color.Blue;
           label2.ForeColor = System.Drawing.Color.Blue;
           label3.ForeColor = System.Drawing.Color.Blue;
           Filter_Mask_Start_Bit_Result_Label.ForeColor = System.Drawing.Color.Blue;
           Filter_Mask_Bit_Cnt_Result_Label.ForeColor = System.Drawing.Color.Blue;
           Filter_Mask_Result_Value_Label.ForeColor = System.Drawing.Color.Blue;

           Filter_Mask_Start_Bit_Result_Label.Text = Start_Bit.ToString();      // Set start bit on GUI
           Filter_Mask_Bit_Cnt_Result_Label.Text = Bit_Count.ToString();        // Set bit count on GUI
           Filter_Mask_Result_Value_Label.Text = Filter_Value.ToString ("X");   // Set filter value on GUI

           Color_Selected_Range ();                                             // Colors selected range in grid

           Cancell_Grid_Selection();
          }

        else
          {
           // The invalid branch leaves Start_Bit and Bit_Count unchanged; OK_Button_Click checks
           // them again and returns zeros.
           label1.ForeColor = System.Drawing.Color.Red;
           label2.ForeColor = System.Drawing.Color.Red;
           label3.ForeColor = System.Drawing.Color.Red;
           Filter_Mask_Start_Bit_Result_Label.ForeColor = System.Drawing.Color.Red;
           Filter_Mask_Bit_Cnt_Result_Label.ForeColor = System.Drawing.Color.Red;
           Filter_Mask_Result_Value_Label.ForeColor = System.Drawing.Color.Red;

           Filter_Mask_Start_Bit_Result_Label.Text = "0";
           Filter_Mask_Bit_Cnt_Result_Label.Text = "0";
           Filter_Mask_Result_Value_Label.Text = "0";

           Clear_Selected_Range();

           Cancell_Grid_Selection();
          }
       }

     /// <summary>
     /// Any exception sets the 255 sentinel and refreshes. That re-entry ends because a count of
     /// 255 fails the first validation check, and the invalid branch never calls back here.
     /// </summary>
     private void Color_Selected_Range()
       {
        int Index;
        byte Choosen_Bit;

        try
          {
           Clear_Selected_Range();

           Choosen_Bit = Start_Bit;

           for (Index = 0; Index < Bit_Count; Index++)
             {
              Bits_Grid.Rows [0].Cells [Get_Column_ID_From_Bit_Number(Choosen_Bit)].Style.BackColor = Color.Yellow;
              Choosen_Bit++;
             }
          }

        catch (Exception)
          {
           Start_Bit = 255;
           Bit_Count = 255;

           Set_Settings_On_GUI();
          }
       }

     /// <summary>
     /// The bits of byte N go to columns N*9 through N*9+7, just before separator column N*9+8.
     /// </summary>
     private void Set_Bits_On_Grid()
       {
        //////////////////////////// Get values from numericups ////////////////////////////

        decimal Byte_0 = Byte_0_Numeric.Value;
        Set_Value_On_Bits_Grid (0, (byte) Byte_0);

        decimal Byte_1 = Byte_1_Numeric.Value;
        Set_Value_On_Bits_Grid (1, (byte) Byte_1);

        decimal Byte_2 = Byte_2_Numeric.Value;
        Set_Value_On_Bits_Grid (2, (byte) Byte_2);

        decimal Byte_3 = Byte_3_Numeric.Value;
        Set_Value_On_Bits_Grid (3, (byte) Byte_3);

        decimal Byte_4 = Byte_4_Numeric.Value;
        Set_Value_On_Bits_Grid (4, (byte) Byte_4);

        decimal Byte_5 = Byte_5_Numeric.Value;
        Set_Value_On_Bits_Grid (5, (byte) Byte_5);

        decimal Byte_6 = Byte_6_Numeric.Value;
        Set_Value_On_Bits_Grid (6, (byte) Byte_6);

        decimal Byte_7 = Byte_7_Numeric.Value;
        Set_Value_On_Bits_Grid (7, (byte) Byte_7);
       }

     /// <summary>
     /// The least significant bit goes in the leftmost column of the group. For example, byte 1 =
     /// 0x05 writes "1" to columns 9 and 11, which are message bits 8 and 10.
     /// </summary>
     private void Set_Value_On_Bits_Grid (byte ByteNum, byte Val)
       {
        byte Mask = 1;
        int Col_ID = ByteNum * 9;

        for (int i = 0; i < 8; i++)
          {
           if ((Mask & Val) > 0)
              Bits_Grid.Rows [0].Cells [Col_ID].Value = "1";

           else
              Bits_Grid.Rows [0].Cells [Col_ID].Value = "0";

           Col_ID++;
           Mask = (byte) (Mask << 1);
          }
       }

     /// <summary>
     /// Separators sit at 8 + 9k for k from 0 to 6, which matches Build_Grid. A change to the grid
     /// layout must change this list too.
     /// </summary>
     private bool Is_Seperator_Col (int Column_ID)
       {
        switch (Column_ID)
          {
           case 8:
           case 17:
           case 26:
           case 35:
           case 44:
           case 53:
           case 62:
              return true;

           default:
              return false;
          }
       }


     /// <summary>
     /// Also writes the status label as a side effect. The count is checked before the range, so
     /// the 255 sentinel is reported as too many bits.
     /// </summary>
     private bool Check_If_Have_Valid_Settings()
       {
        if (Bit_Count >= 17)                                                    // Filter value is at most 16 bits wide
          {
           Status_Label.ForeColor = Color.Red;
           Status_Label.Text = "Bit Count Is Too Big ==> Invalid Settings";
           return false;
          }

        // Start 60 with count 4 gives 64 and passes, covering bits 60 to 63; count 5 gives 65 and
        // fails.
        if ((Start_Bit + Bit_Count) >= 65)                                      // Start bit plus count is outside the 64 bit message => Error
          {
           Status_Label.ForeColor = Color.Red;
           Status_Label.Text = "Data Is Outside Of Message Range ==> Invalid Settings";
           return false;
          }

        // A zero count is accepted, and the refresh then shows zeros with no highlighted range.
        if (Bit_Count == 0)                                                     // No start bit & bit count
          {
           Status_Label.ForeColor = Color.Blue;
           Status_Label.Text = "No Settings Choosen";
           return true;
          }

        else
          {
           Status_Label.ForeColor = Color.Blue;
           Status_Label.Text = "Valid Settings";
           return true;
          }
       }


     private void Calc_Results_From_GUI()
       {
        // Does nothing when no cells are selected, for example right after a refresh has cleared
        // the selection.
        if (Bits_Grid.SelectedCells.Count > 0)
          {
           try
             {
              if (Bits_Grid.SelectedCells.Count == 1)                           // Only one cell has been selected
                {
                 // A single cell gives a one-bit range, and a separator cell clears the settings.
                 byte Result_Start_Bit = Get_Bit_Number_From_Column_ID (Bits_Grid.SelectedCells [0].ColumnIndex);
                 if (Result_Start_Bit != 255)                                   // Does not include seperator cols
                   {
                    Start_Bit = Result_Start_Bit;
                    Bit_Count = 1;

                    Set_Settings_On_GUI();
                   }

                 else
                    Reset_Settings_From_GUI();
                }

              else
                {
                 int Start_Col_ID, End_Col_ID;
                 byte Result_Bit_Cnt;

                 // Only the first and last entries of SelectedCells are compared, and the lower
                 // column becomes the start of the range.
                 if (Bits_Grid.SelectedCells [0].ColumnIndex < Bits_Grid.SelectedCells [Bits_Grid.SelectedCells.Count - 1].ColumnIndex)
                   {
                    Start_Col_ID = Bits_Grid.SelectedCells [0].ColumnIndex;
                    End_Col_ID = Bits_Grid.SelectedCells [Bits_Grid.SelectedCells.Count - 1].ColumnIndex;
                   }

                 else
                   {
                    Start_Col_ID = Bits_Grid.SelectedCells [Bits_Grid.SelectedCells.Count - 1].ColumnIndex;
                    End_Col_ID = Bits_Grid.SelectedCells [0].ColumnIndex;
                   }

                 byte Result_Start_Bit = Get_Bit_Number_From_Column_ID (Start_Col_ID);
                 if (Result_Start_Bit != 255)                                   // Does not include seperator cols
                   {
                    // Counts the non-separator columns after the start. For example, columns 6 to
                    // 10 count 6, 7, 9 and 10 and skip separator 8, giving 4 bits: message bits 6
                    // to 9.
                    Result_Bit_Cnt = 1;

                    // Calc bit count
                    for (int i = (Start_Col_ID + 1); i <= End_Col_ID; i++)
                      {
                       if (Is_Seperator_Col (i))                                // Skips seperator cols
                          continue;

                       Result_Bit_Cnt++;
                      }

                    Start_Bit = Result_Start_Bit;
                    Bit_Count = Result_Bit_Cnt;

                    Set_Settings_On_GUI();
                   }

                 else
                    Reset_Settings_From_GUI();
                }
             }

           catch (Exception)
             {
              // Stores the sentinel so the refresh shows the invalid state.
              Start_Bit = 255;
              Bit_Count = 255;
              Set_Settings_On_GUI();
             }
          }
       }

     /// <summary>
     /// Runs only after validation, so Bit_Count is at most 16 and 1 &lt;&lt; Index fits a UInt16.
     /// For example, start 4 with grid bits 4 to 6 reading 1, 0, 1 gives 0b101 = 5.
     /// </summary>
     private void Calculate_Filter_Result_Value()
       {
        try
          {
           int Index;
           byte Bit;
           UInt16 Value = 0;

           Bit = Start_Bit;

           for (Index = 0; Index < Bit_Count; Index++)
             {
              // Cells hold "0" or "1" strings, which Convert.ToByte turns into 0 or 1.
              if (Convert.ToByte (Bits_Grid.Rows [0].Cells [Get_Column_ID_From_Bit_Number (Bit)].Value) > 0)
                 Value = (UInt16) ((1 << Index) | Value);

              Bit++;
             }

           Filter_Value = Value;
          }

        catch (Exception)
          {
           // A failed read gives a value of 0 instead of a partial one.
           Filter_Value = 0;
          }
       }

     /// <summary>
     /// Subtracts one for each separator to the left; for example, column 9 gives bit 8 and column
     /// 70 gives bit 63. Separator columns return 255, which callers test for.
     /// </summary>
     private byte Get_Bit_Number_From_Column_ID (int Column_ID)
       {
        if (Is_Seperator_Col (Column_ID))
           return 255;

        else
           return (byte) ((Column_ID - Column_ID / 9));
       }

     /// <summary>
     /// Adds one column for each completed group of 8 bits; for example, bit 8 maps to column 9 and
     /// bit 63 to column 70.
     /// </summary>
     private int Get_Column_ID_From_Bit_Number (byte Bit_Number)
       {
        return (Bit_Number / 8 + Bit_Number);
       }

     private void Cancell_Grid_Selection()                                      // Cancells selection on the cells selected on grid
       {
        if (Bits_Grid.SelectedCells.Count > 0)
          {
           foreach (DataGridViewCell Cell in Bits_Grid.SelectedCells)
              Cell.Selected = false;
          }
       }

     /// <summary>
     /// Only bit cells are set back to white, so separator cells keep the LimeGreen default of
     /// their column.
     /// </summary>
     private void Clear_Selected_Range()
       {
        for (int i = 0; i < Bits_Grid.ColumnCount; i++)
          {
           if (Is_Seperator_Col (i))                                            // Skips seperator cols
              continue;

           Bits_Grid.Rows [0].Cells [i].Style.BackColor = System.Drawing.Color.White;
          }
       }

     /// <summary>
     /// Used when a selection starts on a separator. It zeros all three settings and refreshes,
     /// which shows "No Settings Choosen".
     /// </summary>
     private void Reset_Settings_From_GUI()
       {
        Start_Bit = 0;
        Bit_Count = 0;
        Filter_Value = 0;

        Set_Settings_On_GUI();
       }

     /// <summary>
     /// Clicking the status label loads a fixed byte pattern into all eight inputs.
     /// </summary>
     private void On_Test_Click (object sender, EventArgs e)
       {
        Byte_0_Numeric.Value = 0xAA;
        Byte_1_Numeric.Value = 0xBB;
        Byte_2_Numeric.Value = 0xCC;
        Byte_3_Numeric.Value = 0xDD;
        Byte_4_Numeric.Value = 0xEE;
        Byte_5_Numeric.Value = 0xFF;
        Byte_6_Numeric.Value = 0x1A;
        Byte_7_Numeric.Value = 0x2B;

        // Setting Value raises ValueChanged only when the value actually changes, so these calls
        // refresh the grid again in every case.
        Set_Bits_On_Grid();
        Set_Settings_On_GUI();
       }
    }
  }
