/*
 * Formats each of four bytes with Get_Byte_Text into a fixed label when the dialog is built,
 * replacing the designer's "00" placeholders. The dialog holds no other state, and its only action
 * is closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraneRel
  {
   /// <summary>
   /// Shows the four bytes of the unit's diagnostic answer (411), each in hex and in bits.
   /// </summary>
   public class Diagnostic_Dlg : Form
    {
     private Button OK_Button;
     private Label label1;
     private Label label2;
     private Label label3;
     private Label label4;
     private Label Byte_0_Label;
     private Label Byte_1_Label;
     private Label Byte_2_Label;
     private Label Byte_3_Label;
     private System.ComponentModel.Container components;


     /// <summary>
     /// The four bytes map one-to-one onto Byte_0..Byte_3 labels.
     /// </summary>
     public Diagnostic_Dlg(byte _Byte_0, byte _Byte_1, byte _Byte_2, byte _Byte_3)
       {
         try
           {
             InitializeComponent();

             Byte_0_Label.Text = Get_Byte_Text (_Byte_0);
             Byte_1_Label.Text = Get_Byte_Text (_Byte_1);
             Byte_2_Label.Text = Get_Byte_Text (_Byte_2);
             Byte_3_Label.Text = Get_Byte_Text (_Byte_3);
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
         this.OK_Button = new System.Windows.Forms.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.label4 = new System.Windows.Forms.Label();
         this.Byte_0_Label = new System.Windows.Forms.Label();
         this.Byte_1_Label = new System.Windows.Forms.Label();
         this.Byte_2_Label = new System.Windows.Forms.Label();
         this.Byte_3_Label = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // OK_Button
         // 
         this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
         this.OK_Button.BackColor = System.Drawing.Color.WhiteSmoke;
         this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.OK_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.OK_Button.Location = new System.Drawing.Point (101, 156);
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
         this.label1.Location = new System.Drawing.Point (24, 20);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size (60, 16);
         this.label1.TabIndex = 1;
         this.label1.Text = "Byte 0";
         // 
         // Byte_0_Label
         // 
         this.Byte_0_Label.AutoSize = true;
         this.Byte_0_Label.Font = new System.Drawing.Font ("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.Byte_0_Label.ForeColor = System.Drawing.Color.White;
         this.Byte_0_Label.Location = new System.Drawing.Point (110, 20);
         this.Byte_0_Label.Name = "Byte_0_Label";
         this.Byte_0_Label.Size = new System.Drawing.Size (160, 16);
         this.Byte_0_Label.TabIndex = 2;
         this.Byte_0_Label.Text = "00";
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.label2.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.label2.Location = new System.Drawing.Point (24, 50);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size (60, 16);
         this.label2.TabIndex = 3;
         this.label2.Text = "Byte 1";
         // 
         // Byte_1_Label
         // 
         this.Byte_1_Label.AutoSize = true;
         this.Byte_1_Label.Font = new System.Drawing.Font ("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.Byte_1_Label.ForeColor = System.Drawing.Color.White;
         this.Byte_1_Label.Location = new System.Drawing.Point (110, 50);
         this.Byte_1_Label.Name = "Byte_1_Label";
         this.Byte_1_Label.Size = new System.Drawing.Size (160, 16);
         this.Byte_1_Label.TabIndex = 4;
         this.Byte_1_Label.Text = "00";
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.label3.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.label3.Location = new System.Drawing.Point (24, 80);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size (60, 16);
         this.label3.TabIndex = 5;
         this.label3.Text = "Byte 2";
         // 
         // Byte_2_Label
         // 
         this.Byte_2_Label.AutoSize = true;
         this.Byte_2_Label.Font = new System.Drawing.Font ("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.Byte_2_Label.ForeColor = System.Drawing.Color.White;
         this.Byte_2_Label.Location = new System.Drawing.Point (110, 80);
         this.Byte_2_Label.Name = "Byte_2_Label";
         this.Byte_2_Label.Size = new System.Drawing.Size (160, 16);
         this.Byte_2_Label.TabIndex = 6;
         this.Byte_2_Label.Text = "00";
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.label4.ForeColor = System.Drawing.Color.FromArgb (((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.label4.Location = new System.Drawing.Point (24, 110);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size (60, 16);
         this.label4.TabIndex = 7;
         this.label4.Text = "Byte 3";
         // 
         // Byte_3_Label
         // 
         this.Byte_3_Label.AutoSize = true;
         this.Byte_3_Label.Font = new System.Drawing.Font ("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
         this.Byte_3_Label.ForeColor = System.Drawing.Color.White;
         this.Byte_3_Label.Location = new System.Drawing.Point (110, 110);
         this.Byte_3_Label.Name = "Byte_3_Label";
         this.Byte_3_Label.Size = new System.Drawing.Size (160, 16);
         this.Byte_3_Label.TabIndex = 8;
         this.Byte_3_Label.Text = "00";
         // 
         // Diagnostic_Dlg
         // 
         this.AcceptButton = this.OK_Button;
         this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb (((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
         this.CancelButton = this.OK_Button;
         this.ClientSize = new System.Drawing.Size (330, 204);
         this.Controls.Add (this.Byte_3_Label);
         this.Controls.Add (this.label4);
         this.Controls.Add (this.Byte_2_Label);
         this.Controls.Add (this.label3);
         this.Controls.Add (this.Byte_1_Label);
         this.Controls.Add (this.label2);
         this.Controls.Add (this.Byte_0_Label);
         this.Controls.Add (this.label1);
         this.Controls.Add (this.OK_Button);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "Diagnostic_Dlg";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Diagnostic Result";
         this.ResumeLayout (false);
         this.PerformLayout();
        }
      #endregion

     /// <summary>
     /// For 0x2C this gives "2C   00101100": two hex digits, three spaces, then eight bits padded
     /// with leading zeros.
     /// </summary>
     private string Get_Byte_Text (byte Value)
       {
        // Hex, then the eight bits from bit 7 down to bit 0.
        return Value.ToString ("X2") + "   " + Convert.ToString (Value, 2).PadLeft (8, '0');
       }

      /// <summary>
      /// OK_Button is both AcceptButton and CancelButton, so Enter and Escape close the dialog too.
      /// </summary>
      private void OK_Button_Click (object sender, System.EventArgs e)
      {
         Close();
      }
    }
  }
