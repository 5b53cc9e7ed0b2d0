/*
 * Shows one VIN string in a read-only, centred, monospace text box, where it can be selected and
 * copied but not edited. The constructor copies the string in after the controls are built. The
 * single OK button is both the accept and the cancel button, so Enter, Escape and a click all
 * close the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraneRel
  {
   /// <summary>
   /// Shows the VIN the unit sent (412), in a read-only box so it can be copied.
   /// </summary>
   public class VINDlg : Form
    {
     private Button OK_Button;
     private Label label1;
     private TextBox VIN_Textbox;
     private System.ComponentModel.Container components;


     public VINDlg(string _VIN_Number)
       {
         try
           {
             InitializeComponent();

             VIN_Textbox.Text = _VIN_Number;
           }

         catch
           {
             // A failure while building or filling the form releases its resources and passes the
             // exception on to the caller.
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
         this.OK_Button = new System.Windows.Forms.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.VIN_Textbox = new System.Windows.Forms.TextBox();
         this.SuspendLayout();
         // 
         // OK_Button
         // 
         this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this.OK_Button.BackColor = System.Drawing.Color.WhiteSmoke;
         this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.OK_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.OK_Button.Location = new System.Drawing.Point (121, 84);
         this.OK_Button.Name = "OK_Button";
         this.OK_Button.Size = new System.Drawing.Size (128, 36);
         this.OK_Button.TabIndex = 0;
         this.OK_Button.Text = "OK";
         this.OK_Button.UseVisualStyleBackColor = false;
         this.OK_Button.Click += new System.EventHandler (this.OK_Button_Click);
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.label1.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.label1.Location = new System.Drawing.Point (20, 20);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size (90, 16);
         this.label1.TabIndex = 1;
         this.label1.Text = "VIN Number";
         // 
         // VIN_Textbox
         // 
         this.VIN_Textbox.Font = new System.Drawing.Font ("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.VIN_Textbox.Location = new System.Drawing.Point (20, 44);
         this.VIN_Textbox.Name = "VIN_Textbox";
         this.VIN_Textbox.ReadOnly = true;
         this.VIN_Textbox.Size = new System.Drawing.Size (330, 24);
         this.VIN_Textbox.TabIndex = 2;
         this.VIN_Textbox.TabStop = false;
         this.VIN_Textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // VINDlg
         // 
         this.AcceptButton = this.OK_Button;
         this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb (((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
         this.CancelButton = this.OK_Button;
         this.ClientSize = new System.Drawing.Size (370, 132);
         this.Controls.Add (this.VIN_Textbox);
         this.Controls.Add (this.label1);
         this.Controls.Add (this.OK_Button);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "VINDlg";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "VIN";
         this.ResumeLayout (false);
         this.PerformLayout();
        }
      #endregion

      private void OK_Button_Click (object sender, System.EventArgs e)
      {
         // DialogResult is already OK from the button's designer setting, so this handler only has
         // to close the form.
         Close();
      }
    }
  }
