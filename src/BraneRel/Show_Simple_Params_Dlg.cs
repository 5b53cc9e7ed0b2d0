/*
 * Lets the user pick one parameter from a caller's list. The constructor fills a read-only,
 * single-row grid with each parameter's ID as hex text and its name. Approve turns the current
 * row's hex text back into a UInt16 and copies its name into the public Choosen_ fields. Callers
 * read those fields only after the dialog closes. Choosen_Param_ID is 0xFFFF whenever no row was
 * taken.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PARAMETERS;

namespace BraneRel
  {
   /// <summary>
   /// Lists the parameters (ID in hex, name) to choose a histogram's main or related parameter.
   /// Approve and cancel both close with DialogResult.Cancel; the choice is taken only when
   /// User_Click_On_Approve_Button is set.
   /// </summary>
   public class Show_Simple_Params_Dlg : Form
    {
     private Button Cancell_Button;
     private Button Approve_Button;
     private Label label1;
     private DataGridView Params_Grid;
     private DataGridViewTextBoxColumn Param_ID_Col;
     private DataGridViewTextBoxColumn Param_Name_Col;
     private System.ComponentModel.Container components;
     public bool User_Click_On_Approve_Button;
     public UInt16 Choosen_Param_ID;
     public string Choosen_Param_Name;


     public Show_Simple_Params_Dlg(List<Parameter_Struct> _Params_List)
       {
         try
           {
             InitializeComponent();

             User_Click_On_Approve_Button = false;
             // 0xFFFF means "nothing chosen". Approve writes the same value when the grid has no
             // current row, so callers can test for one value either way.
             Choosen_Param_ID = 0xFFFF;
             Choosen_Param_Name = "";

             foreach (Parameter_Struct Param in _Params_List)
                Params_Grid.Rows.Add (Param.Parameter_ID.ToString ("X"), Param.Parameter_Name);
           }

         catch
           {
             // If building the controls or rows throws, the form's resources are released before
             // the exception reaches the caller, so no half-built dialog is left behind.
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
         this.label1 = new System.Windows.Forms.Label();
         this.Params_Grid = new System.Windows.Forms.DataGridView();
         this.Param_ID_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Param_Name_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
         ((System.ComponentModel.ISupportInitialize) (this.Params_Grid)).BeginInit();
         this.SuspendLayout();
         // 
         // Cancell_Button
         // 
         this.Cancell_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this.Cancell_Button.BackColor = System.Drawing.Color.WhiteSmoke;
         this.Cancell_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.Cancell_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.Cancell_Button.Location = new System.Drawing.Point (252, 372);
         this.Cancell_Button.Name = "Cancell_Button";
         this.Cancell_Button.Size = new System.Drawing.Size (128, 36);
         this.Cancell_Button.TabIndex = 2;
         this.Cancell_Button.Text = "Cancel";
         this.Cancell_Button.UseVisualStyleBackColor = false;
         this.Cancell_Button.Click += new System.EventHandler (this.Cancell_Button_Click);
         // 
         // Approve_Button
         // 
         this.Approve_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this.Approve_Button.BackColor = System.Drawing.Color.WhiteSmoke;
         this.Approve_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.Approve_Button.Location = new System.Drawing.Point (118, 372);
         this.Approve_Button.Name = "Approve_Button";
         this.Approve_Button.Size = new System.Drawing.Size (128, 36);
         this.Approve_Button.TabIndex = 1;
         this.Approve_Button.Text = "Approve";
         this.Approve_Button.UseVisualStyleBackColor = false;
         this.Approve_Button.Click += new System.EventHandler (this.Approve_Button_Click);
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.label1.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.label1.Location = new System.Drawing.Point (12, 12);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size (140, 16);
         this.label1.TabIndex = 3;
         this.label1.Text = "Choose A Parameter";
         // 
         // Params_Grid
         // 
         this.Params_Grid.AllowUserToAddRows = false;
         this.Params_Grid.AllowUserToDeleteRows = false;
         this.Params_Grid.AllowUserToResizeRows = false;
         this.Params_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
         this.Params_Grid.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
            this.Param_ID_Col,
            this.Param_Name_Col});
         dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         this.Params_Grid.DefaultCellStyle = dataGridViewCellStyle1;
         this.Params_Grid.Location = new System.Drawing.Point (12, 36);
         this.Params_Grid.MultiSelect = false;
         this.Params_Grid.Name = "Params_Grid";
         this.Params_Grid.ReadOnly = true;
         this.Params_Grid.RowHeadersVisible = false;
         this.Params_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.Params_Grid.Size = new System.Drawing.Size (474, 324);
         this.Params_Grid.TabIndex = 0;
         // 
         // Param_ID_Col
         // 
         this.Param_ID_Col.FillWeight = 30F;
         this.Param_ID_Col.HeaderText = "Parameter ID (Hex)";
         this.Param_ID_Col.Name = "Param_ID_Col";
         this.Param_ID_Col.ReadOnly = true;
         // 
         // Param_Name_Col
         // 
         this.Param_Name_Col.FillWeight = 70F;
         this.Param_Name_Col.HeaderText = "Parameter Name";
         this.Param_Name_Col.Name = "Param_Name_Col";
         this.Param_Name_Col.ReadOnly = true;
         // 
         // Show_Simple_Params_Dlg
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb (((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
         this.CancelButton = this.Cancell_Button;
         this.ClientSize = new System.Drawing.Size (498, 420);
         this.Controls.Add (this.Params_Grid);
         this.Controls.Add (this.label1);
         this.Controls.Add (this.Cancell_Button);
         this.Controls.Add (this.Approve_Button);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "Show_Simple_Params_Dlg";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Choose Parameter";
         ((System.ComponentModel.ISupportInitialize) (this.Params_Grid)).EndInit();
         this.ResumeLayout (false);
         this.PerformLayout();
        }
      #endregion

      private void Approve_Button_Click (object sender, System.EventArgs e)
      {
         User_Click_On_Approve_Button = true;

         if (Params_Grid.CurrentRow != null)
           {
            // The grid is read-only and takes no new rows, so this cell holds only text the
            // constructor wrote. For example, "1A2B" parses to 0x1A2B (6699).
            Choosen_Param_ID = Convert.ToUInt16 ((string) Params_Grid.CurrentRow.Cells [0].Value, 16);
            Choosen_Param_Name = (string) Params_Grid.CurrentRow.Cells [1].Value;
           }

         else
            Choosen_Param_ID = 0xFFFF;                                          // No parameter choosen

         // The callers accept the choice on Cancel together with the approve flag.
         DialogResult = DialogResult.Cancel;
         Close();
      }

      private void Cancell_Button_Click (object sender, System.EventArgs e)
      {
         // The flag is cleared here as well, so a Cancel after an earlier Approve on the same form
         // still reads as no choice.
         User_Click_On_Approve_Button = false;

         DialogResult = DialogResult.Cancel;
         Close();
      }
    }
  }
