using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NoniusCalibrationApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NoniusCalibrationApp.Tests
{
    /// <summary>
    /// The form as Program starts it, on its own copy of stubs/encoder.txt named in RMU_DEVICE.
    /// Message boxes that the form opens are closed and their texts kept in Boxes.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public readonly NoniusAppForm Form;
        public readonly string DevicePath;
        public readonly List<string> Boxes = new List<string>();
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <param name="registers">"NAME=value" replaces that register's line, "NAME" drops it</param>
        public Harness(params string[] registers)
        {
            // Walks up from the test output folder until one holds stubs/encoder.txt.
            string shipped = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(shipped, "stubs", "encoder.txt"))) shipped = Path.GetDirectoryName(shipped);
            // A random temp name gives each harness its own device file, so register edits never
            // reach the shipped stub.
            DevicePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Lines match on the text before '='. "HARD_REV=16" replaces the HARD_REV line. A bare
            // "FILT" turns that line into one without '=', and the filter drops it, along with any
            // line that is neither a register nor a '#' comment.
            File.WriteAllLines(DevicePath, File.ReadAllLines(Path.Combine(shipped, "stubs", "encoder.txt"))
                .Select(line => registers.FirstOrDefault(r => r.Split('=')[0] == line.Split('=')[0]) ?? line)
                .Where(line => line.Contains("=") || line.StartsWith("#")));
            // The variable is process-wide, which is why the assembly turns off parallel tests.
            Environment.SetEnvironmentVariable("RMU_DEVICE", DevicePath);

            Form = new NoniusAppForm();
            Form.Show();
            // A Forms timer also ticks inside a modal box's own message loop, so a box opened
            // during a click gets closed and the click returns.
            closer.Tick += (sender, e) =>
            {
                // Copied with ToList because closing a form removes it from OpenForms during the
                // loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                {
                    Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)
                        ?.GetValue(box) ?? box.Text);
                    box.Close();
                }
            };
            closer.Start();
        }

        public string Log { get { return Get<TextBox>("tBoxReport").Text; } }

        public string Tips { get { return Get<TextBox>("tBoxErrorSolverLog").Text; } }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Connect()
        {
            Form.Connect();
            WaitIdle();
        }

        /// <summary>
        /// Brings the control's tab to the front, as a user would before clicking it.
        /// </summary>
        Control Show(string name)
        {
            Control control = Get<Control>(name);
            for (Control c = control; c != null; c = c.Parent)
            {
                // A control on an unselected tab is not visible, and PerformClick does nothing
                // then.
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            return control;
        }

        public void Click(string name, bool wait = true)
        {
            // Taken before the click because a stop click can drop positionThread, and the old
            // thread must still be waited for.
            Thread running = Form.positionThread;
            ((Button)Show(name)).PerformClick();
            if (wait) WaitIdle(running);
        }

        public void Check(string name)
        {
            CheckBox box = (CheckBox)Show(name);
            box.Checked = !box.Checked;
            // Setting Checked does not raise MouseClick, so the protected handler is called
            // directly.
            Raise(box, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        public void Select(string name, string item)
        {
            ComboBox combo = (ComboBox)Show(name);
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, hence the
            // Raise below. An item that is not listed gives -1 and clears the selection.
            combo.SelectedIndex = combo.FindStringExact(item);
            Raise(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        public void Menu(string name)
        {
            // Only items one level under each top menu are searched. Single throws when the name
            // is missing or repeated.
            Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>())
                .Single(item => item.Name == name).PerformClick();
            WaitIdle();
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Pumps the form's messages until done holds.
        /// </summary>
        public void Pump(Func<bool> done)
        {
            // A form that never settles fails after 20 seconds instead of hanging. The loop pumps
            // once even when done already holds.
            DateTime end = DateTime.Now.AddSeconds(20);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
                if (DateTime.Now > end) throw new TimeoutException();
            } while (!done());
        }

        /// <summary>
        /// Waits for the position thread, and for the one that ran before a stop dropped it.
        /// </summary>
        public void WaitIdle(Thread running = null)
        {
            // A null thread counts as finished.
            Pump(() => new[] { running, Form.positionThread }.All(thread => thread == null || !thread.IsAlive));
        }

        public void Dispose()
        {
            // The timer goes first so no tick runs against a disposed form. Exit may already have
            // disposed the form, and File.Delete tolerates a file that a test removed.
            closer.Dispose();
            if (!Form.IsDisposed) Form.Dispose();
            File.Delete(DevicePath);
        }
    }
}
