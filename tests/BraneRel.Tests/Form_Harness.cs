using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono: one window at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraneRel.Tests
{
    /// <summary>
    /// The main window shown as the program shows it (Load runs On_Load), with its private members
    /// reached by name. Every MessageBox and modal dialog the window opens is closed at once and
    /// recorded, so no test is left blocked on one.
    /// </summary>
    internal sealed class Form_Harness : IDisposable
    {
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        public readonly List<Form> Dialogs = new List<Form>();
        /// <summary>The file a file dialog chooses; null cancels it.</summary>
        public string File_To_Choose;
        /// <summary>The button a question box answers with (Yes, Retry...); None closes it (Cancel).</summary>
        public DialogResult Answer = DialogResult.None;
        /// <summary>Acts on each recorded dialog as a user would, and must close it (e.g. by its approve button).</summary>
        public Action<Form> On_Dialog;
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly System.Windows.Forms.Timer Closer = new System.Windows.Forms.Timer { Interval = 20 };

        public Form_Harness()
        {
            Closer.Tick += Close_Modal_Windows;
            Closer.Start();
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        private void Close_Modal_Windows(object sender, EventArgs e)
        {
            foreach (Form Open_Form in Application.OpenForms)
            {
                if (Open_Form == Form || !Open_Form.Modal)
                {
                    continue;
                }
                FieldInfo Text_Field = Open_Form.GetType().GetField("msgbox_text", Hidden);
                FieldInfo Owner_Field = Open_Form.GetType().GetField("owner", Hidden);
                FileDialog File_Dialog = Owner_Field == null ? null : Owner_Field.GetValue(Open_Form) as FileDialog;
                if (File_Dialog != null && File_To_Choose != null)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(File_Dialog)).Text = File_To_Choose;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Hidden).GetValue(File_Dialog)).PerformClick();
                    return;
                }
                if (Text_Field != null)
                {
                    Messages.Add((string)Text_Field.GetValue(Open_Form));
                    if (Answer != DialogResult.None)
                    {
                        Open_Form.DialogResult = Answer;
                        return;
                    }
                }
                else if (File_Dialog == null)
                {
                    Dialogs.Add(Open_Form);
                    if (On_Dialog != null)
                    {
                        On_Dialog(Open_Form);
                        return;
                    }
                }
                Open_Form.Close();
                return;
            }
        }

        public T Get<T>(string Name)
        {
            return (T)Find_Field(Name).GetValue(Form);
        }

        public void Set(string Name, object Value)
        {
            Find_Field(Name).SetValue(Form, Value);
        }

        public object Call(string Name, params object[] Args)
        {
            MethodInfo Method = typeof(Form1).GetMethod(Name, Hidden);
            try
            {
                return Method.Invoke(Form, Args);
            }
            catch (TargetInvocationException Error)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(Error.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Runs a button's or menu item's Click handler, as a click does.</summary>
        public void Click(string Handler)
        {
            Call(Handler, null, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Lets the window's timer and message loop run until Done holds or the time runs out.</summary>
        public bool Run_Until(Func<bool> Done, int Milliseconds = 15000)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            while (!Done())
            {
                if (Watch.ElapsedMilliseconds > Milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>Types Text into a grid cell as a user does: begin the edit, type, end it (CellEndEdit runs).</summary>
        public static void Type_In_Cell(DataGridView Grid, int Column, int Row, string Text)
        {
            Grid.CurrentCell = Grid[Column, Row];
            Assert.True(Grid.BeginEdit(true), "cell " + Column + " can't be edited");
            Grid.EditingControl.Text = Text;
            Grid.EndEdit();
        }

        private static FieldInfo Find_Field(string Name)
        {
            return typeof(Form1).GetField(Name, Hidden);
        }

        public static T Find<T>(Form Dialog, string Name) where T : Control
        {
            return (T)Dialog.Controls.Find(Name, true)[0];
        }

        /// <summary>Every public field of a settings object, as text, in declaration order.</summary>
        public static List<string> Fields(object Item)
        {
            List<string> Values = new List<string>();
            foreach (FieldInfo Field in Item.GetType().GetFields())
                if (Field.FieldType.IsPrimitive || Field.FieldType == typeof(string))
                    Values.Add(Field.Name + "=" + Field.GetValue(Item));
            return Values;
        }

        public static string Temp_File(string Extension)
        {
            return Path.Combine(Path.GetTempPath(), "BraneRel_Test_" + Guid.NewGuid().ToString("N") + Extension);
        }

        public void Dispose()
        {
            Closer.Stop();
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
