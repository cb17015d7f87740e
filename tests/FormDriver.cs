using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// MainForm's data is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// Opens MainForm as Program.Main does and works it as a user would: its controls, its buttons,
    /// and the modal dialogs they open, which a WinForms timer answers while the dialog blocks.
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        public readonly MainForm Form = new MainForm();
        /// <summary>Texts of the message boxes shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The button a message box is closed with.</summary>
        public DialogResult Answer = DialogResult.OK;
        /// <summary>Works any other dialog (ProgramForm, InputPasswordForm) while it is open.</summary>
        public Action<Form> OnDialog;
        private readonly Timer timer = new Timer { Interval = 50 };

        public FormDriver()
        {
            Form.Show();
            Application.DoEvents();
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(Field<string>(form, "msgbox_text"));
                        form.DialogResult = Answer;
                    }
                    else if (form != Form && OnDialog != null)
                    {
                        OnDialog(form);
                    }
                }
            };
            timer.Start();
        }

        public T Get<T>(string name)
        {
            return Field<T>(Form, name);
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Clicks a button, on its page, which is opened first.</summary>
        public void Click(string name)
        {
            Button button = Get<Button>(name);
            if (button.Parent is TabPage)
                Get<TabControl>("tabControl1").SelectedTab = (TabPage)button.Parent;
            button.PerformClick();
        }

        /// <summary>
        /// Edits a grid cell: makes it current, opens its editor, enters the value and moves to the
        /// next column (the next row in a grid of one column), which leaves the cell.
        /// </summary>
        public void Edit(DataGridView grid, int column, int row, string value)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            if (grid.EditingControl is ComboBox)
                ((ComboBox)grid.EditingControl).SelectedItem = value;
            else
                grid.EditingControl.Text = value;
            grid.CurrentCell = grid.ColumnCount > 1 ? grid[(column + 1) % grid.ColumnCount, row] : grid[0, (row + 1) % grid.RowCount];
        }

        /// <summary>A key typed into a control; true when its KeyPress handlers block it.</summary>
        public static bool Blocked(Control control, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
            return e.Handled;
        }

        /// <summary>
        /// Reads or writes as the user does: picks the port, the main window's button opens
        /// ProgramForm and its own button starts the session. Returns once the dialog has closed.
        /// </summary>
        public void Program(string button, string password = null)
        {
            ComboBox ports = Get<ComboBox>("comboBox_ComPort");
            ports.SelectedItem = RadioStandIn.Link;
            bool started = false;
            OnDialog = form =>
            {
                if (form is ProgramForm && !started)
                {
                    started = true;
                    Field<Button>(form, "button_Program").PerformClick();
                }
                else if (form is InputPasswordForm)
                {
                    Field<TextBox>(form, "textBox_Password").Text = password;
                    Field<Button>(form, password == null ? "button_Cancel" : "button_OK").PerformClick();
                }
            };
            Click(button);
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>
    /// The radio stand-in, stubs/radio.py, linked as /dev/ttyUSB9 for the time of one test.
    /// </summary>
    public sealed class RadioStandIn : IDisposable
    {
        public const string Link = "/dev/ttyUSB9";
        private readonly Process process;

        public RadioStandIn(string settings = "")
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/radio.py")))
                dir = Path.GetDirectoryName(dir);
            process = Process.Start(new ProcessStartInfo("python3", Path.Combine(dir, "stubs/radio.py") + " --link " + Link + " " + settings)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            process.StandardOutput.ReadLine();
        }

        /// <summary>Sends the stand-in a signal: STOP is a radio switched off.</summary>
        public void Signal(string name)
        {
            Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            Signal("CONT");
            Signal("TERM");
            process.WaitForExit();
        }
    }
}
