/*
 * Fills a read-only grid from the caller's rule list and seeds the text box and the two numerics
 * from the caller's header ID, start bit and bit count. The approve handler then writes either the
 * selected rule or the parsed manual fields into the public Result fields, and the form closes.
 * The caller reads those fields after the form closes. Grid row index and Rules_List index must
 * stay aligned, because the approve handler looks a rule up by the current row's index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GLOBAL_STRUCTS;

namespace BraneRel
  {
   /// <summary>
   /// Edits a parameter's header ID (hex), start bit and bit count, or takes a rule from the list:
   /// a rule gives the header 0x8501 in the upper 16 bits and the rule's ID in the lower, and the
   /// rule's name as the parameter name. Approve and cancel both close with DialogResult.Cancel;
   /// the results are taken only when User_Click_On_Approve_Button is set.
   /// </summary>
   public class Build_Header_ID_Dlg : Form
    {
     private Button Cancell_Button;
     private Button Approve_Button;
     private RadioButton Header_ID_Radio;
     private RadioButton Rule_Radio;
     private Label label1;
     private Label label2;
     private Label label3;
     private TextBox Header_ID_Textbox;
     private NumericUpDown Start_Bit_Numeric;
     private NumericUpDown Bit_Count_Numeric;
     private DataGridView Rules_Grid;
     private DataGridViewTextBoxColumn Rule_ID_Col;
     private DataGridViewTextBoxColumn Rule_Name_Col;
     private System.ComponentModel.Container components;
     /// <summary>
     /// Rows are added in list order, so grid row N shows Rules_List[N].
     /// </summary>
     private List<Rule_Details> Rules_List;
     public bool User_Click_On_Approve_Button;
     public uint Result_ID;
     public string Result_Parameter_Name;
     public int Result_Start_Bit;
     public int Result_Bit_Count;


     public Build_Header_ID_Dlg(List<Rule_Details> _Rules_List, uint _Header_ID, byte _Start_Bit, byte _Bit_Count)
       {
         try
           {
             InitializeComponent();

             User_Click_On_Approve_Button = false;
             // The approve handler writes this same value back when the hex text fails to parse,
             // so one check covers both cases.
             Result_ID = uint.MaxValue;                                         // Nothing choosen
             Result_Parameter_Name = "";
             Result_Start_Bit = -1;                                             // -1 leaves the cell as it is
             // Follows the same -1 rule as the start bit, and stays -1 on the rule path.
             Result_Bit_Count = -1;

             Rules_List = _Rules_List;
             foreach (Rule_Details Rule in Rules_List)
                Rules_Grid.Rows.Add (Rule.Rule_ID.ToString(), Rule.Rule_Name);

             // "X" gives upper-case hex with no prefix or padding, e.g. 0x1A2 becomes "1A2"; eight
             // characters hold any uint, matching MaxLength 8.
             Header_ID_Textbox.Text = _Header_ID.ToString ("X");
             // A byte is at most 255, the numerics' Maximum, so these assignments stay in range.
             Start_Bit_Numeric.Value = _Start_Bit;
             Bit_Count_Numeric.Value = _Bit_Count;
           }

         catch
           {
             // Releases the partly built form before rethrowing.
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
         this.Cancell_Button = new System.Windows.Forms.Button();
         this.Approve_Button = new System.Windows.Forms.Button();
         this.Header_ID_Radio = new System.Windows.Forms.RadioButton();
         this.Rule_Radio = new System.Windows.Forms.RadioButton();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.Header_ID_Textbox = new System.Windows.Forms.TextBox();
         this.Start_Bit_Numeric = new System.Windows.Forms.NumericUpDown();
         this.Bit_Count_Numeric = new System.Windows.Forms.NumericUpDown();
         this.Rules_Grid = new System.Windows.Forms.DataGridView();
         this.Rule_ID_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Rule_Name_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
         ((System.ComponentModel.ISupportInitialize) (this.Start_Bit_Numeric)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.Bit_Count_Numeric)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.Rules_Grid)).BeginInit();
         this.SuspendLayout();
         // 
         // Cancell_Button
         // 
         this.Cancell_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this.Cancell_Button.BackColor = System.Drawing.Color.WhiteSmoke;
         this.Cancell_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.Cancell_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.Cancell_Button.Location = new System.Drawing.Point (252, 412);
         this.Cancell_Button.Name = "Cancell_Button";
         this.Cancell_Button.Size = new System.Drawing.Size (128, 36);
         this.Cancell_Button.TabIndex = 7;
         this.Cancell_Button.Text = "Cancel";
         this.Cancell_Button.UseVisualStyleBackColor = false;
         this.Cancell_Button.Click += new System.EventHandler (this.Cancell_Button_Click);
         // 
         // Approve_Button
         // 
         this.Approve_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this.Approve_Button.BackColor = System.Drawing.Color.WhiteSmoke;
         this.Approve_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.Approve_Button.Location = new System.Drawing.Point (118, 412);
         this.Approve_Button.Name = "Approve_Button";
         this.Approve_Button.Size = new System.Drawing.Size (128, 36);
         this.Approve_Button.TabIndex = 6;
         this.Approve_Button.Text = "Approve";
         this.Approve_Button.UseVisualStyleBackColor = false;
         this.Approve_Button.Click += new System.EventHandler (this.Approve_Button_Click);
         // 
         // Header_ID_Radio
         // 
         this.Header_ID_Radio.AutoSize = true;
         this.Header_ID_Radio.Checked = true;
         this.Header_ID_Radio.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.Header_ID_Radio.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.Header_ID_Radio.Location = new System.Drawing.Point (12, 12);
         this.Header_ID_Radio.Name = "Header_ID_Radio";
         this.Header_ID_Radio.Size = new System.Drawing.Size (160, 20);
         this.Header_ID_Radio.TabIndex = 0;
         this.Header_ID_Radio.TabStop = true;
         this.Header_ID_Radio.Text = "Header ID";
         this.Header_ID_Radio.UseVisualStyleBackColor = true;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.ForeColor = System.Drawing.Color.White;
         this.label1.Location = new System.Drawing.Point (32, 44);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size (88, 14);
         this.label1.TabIndex = 8;
         this.label1.Text = "Header ID (Hex)";
         // 
         // Header_ID_Textbox
         // 
         this.Header_ID_Textbox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.Header_ID_Textbox.Location = new System.Drawing.Point (140, 40);
         this.Header_ID_Textbox.MaxLength = 8;
         this.Header_ID_Textbox.Name = "Header_ID_Textbox";
         this.Header_ID_Textbox.Size = new System.Drawing.Size (100, 20);
         this.Header_ID_Textbox.TabIndex = 1;
         this.Header_ID_Textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.ForeColor = System.Drawing.Color.White;
         this.label2.Location = new System.Drawing.Point (32, 74);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size (50, 14);
         this.label2.TabIndex = 9;
         this.label2.Text = "Start Bit";
         // 
         // Start_Bit_Numeric
         // 
         this.Start_Bit_Numeric.Location = new System.Drawing.Point (140, 70);
         this.Start_Bit_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
         this.Start_Bit_Numeric.Name = "Start_Bit_Numeric";
         this.Start_Bit_Numeric.Size = new System.Drawing.Size (60, 20);
         this.Start_Bit_Numeric.TabIndex = 2;
         this.Start_Bit_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.ForeColor = System.Drawing.Color.White;
         this.label3.Location = new System.Drawing.Point (240, 74);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size (56, 14);
         this.label3.TabIndex = 10;
         this.label3.Text = "Bit Count";
         // 
         // Bit_Count_Numeric
         // 
         this.Bit_Count_Numeric.Location = new System.Drawing.Point (320, 70);
         this.Bit_Count_Numeric.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
         this.Bit_Count_Numeric.Name = "Bit_Count_Numeric";
         this.Bit_Count_Numeric.Size = new System.Drawing.Size (60, 20);
         this.Bit_Count_Numeric.TabIndex = 3;
         this.Bit_Count_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // Rule_Radio
         // 
         this.Rule_Radio.AutoSize = true;
         this.Rule_Radio.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.Rule_Radio.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.Rule_Radio.Location = new System.Drawing.Point (12, 108);
         this.Rule_Radio.Name = "Rule_Radio";
         this.Rule_Radio.Size = new System.Drawing.Size (300, 20);
         this.Rule_Radio.TabIndex = 4;
         this.Rule_Radio.Text = "Rule (Header 8501 + Rule ID)";
         this.Rule_Radio.UseVisualStyleBackColor = true;
         // 
         // Rules_Grid
         // 
         this.Rules_Grid.AllowUserToAddRows = false;
         this.Rules_Grid.AllowUserToDeleteRows = false;
         this.Rules_Grid.AllowUserToResizeRows = false;
         this.Rules_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
         this.Rules_Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.Rule_ID_Col,
            this.Rule_Name_Col});
         dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         this.Rules_Grid.DefaultCellStyle = dataGridViewCellStyle1;
         this.Rules_Grid.Location = new System.Drawing.Point (32, 136);
         this.Rules_Grid.MultiSelect = false;
         this.Rules_Grid.Name = "Rules_Grid";
         this.Rules_Grid.ReadOnly = true;
         this.Rules_Grid.RowHeadersVisible = false;
         this.Rules_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.Rules_Grid.Size = new System.Drawing.Size (454, 264);
         this.Rules_Grid.TabIndex = 5;
         // 
         // Rule_ID_Col
         // 
         this.Rule_ID_Col.FillWeight = 30F;
         this.Rule_ID_Col.HeaderText = "Rule ID";
         this.Rule_ID_Col.Name = "Rule_ID_Col";
         this.Rule_ID_Col.ReadOnly = true;
         // 
         // Rule_Name_Col
         // 
         this.Rule_Name_Col.FillWeight = 70F;
         this.Rule_Name_Col.HeaderText = "Rule Name";
         this.Rule_Name_Col.Name = "Rule_Name_Col";
         this.Rule_Name_Col.ReadOnly = true;
         // 
         // Build_Header_ID_Dlg
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb (((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
         this.CancelButton = this.Cancell_Button;
         this.ClientSize = new System.Drawing.Size (498, 460);
         this.Controls.Add (this.Rules_Grid);
         this.Controls.Add (this.Rule_Radio);
         this.Controls.Add (this.Bit_Count_Numeric);
         this.Controls.Add (this.label3);
         this.Controls.Add (this.Start_Bit_Numeric);
         this.Controls.Add (this.label2);
         this.Controls.Add (this.Header_ID_Textbox);
         this.Controls.Add (this.label1);
         this.Controls.Add (this.Header_ID_Radio);
         this.Controls.Add (this.Cancell_Button);
         this.Controls.Add (this.Approve_Button);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "Build_Header_ID_Dlg";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Build Header ID";
         ((System.ComponentModel.ISupportInitialize) (this.Start_Bit_Numeric)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.Bit_Count_Numeric)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.Rules_Grid)).EndInit();
         this.ResumeLayout (false);
         this.PerformLayout();
        }
      #endregion

      private void Approve_Button_Click (object sender, System.EventArgs e)
      {
         // Set before either branch, so it is true even when no row is current or the text fails
         // to parse; the results then keep their sentinels.
         User_Click_On_Approve_Button = true;

         if (Rule_Radio.Checked)
           {
            // A rule gives header 0x8501 with the rule ID in the lower 16 bits. The caller then
            // sets start bit 0 and bit count 32 itself, so both are left at -1 here.
            if (Rules_Grid.CurrentRow != null)
              {
               // For rule ID 7 this gives 0x85010007.
               Result_ID = 0x85010000 | Rules_List [Rules_Grid.CurrentRow.Index].Rule_ID;
               Result_Parameter_Name = Rules_List [Rules_Grid.CurrentRow.Index].Rule_Name;
              }
           }

         else
           {
            try
              {
               // Hex text such as "1A2" gives 418; text that is not hex throws before the bit
               // fields are read, so they stay -1.
               Result_ID = Convert.ToUInt32 (Header_ID_Textbox.Text, 16);
               Result_Start_Bit = (int) Start_Bit_Numeric.Value;
               Result_Bit_Count = (int) Bit_Count_Numeric.Value;
              }

            catch (Exception)
              {
               Result_ID = uint.MaxValue;                                       // Not a hex number: nothing choosen
              }
           }

         // The caller accepts the results on Cancel together with the approve flag.
         DialogResult = DialogResult.Cancel;
         Close();
      }

      private void Cancell_Button_Click (object sender, System.EventArgs e)
      {
         User_Click_On_Approve_Button = false;

         // The designer makes this the form's CancelButton, so Escape also runs this handler.
         DialogResult = DialogResult.Cancel;
         Close();
      }
    }
  }
