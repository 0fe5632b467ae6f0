using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VALSADEX;

namespace VALSADEX.Tests
{
    /// <summary>
    /// Opens the real FormMain, reaches its controls by name and answers its modal windows.
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        public readonly FormMain Form = new FormMain();

        public FormDriver()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public DataGridView Grid
        {
            get { return Get<DataGridView>("dataGridViewStepSetting"); }
        }

        public object Field(string name)
        {
            return typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Sends the Enter key to a control, as its KeyDown handler sees it.</summary>
        public static void PressEnter(Control control)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        public void ClickMenu(string name)
        {
            Grid.ContextMenuStrip.Items[name].PerformClick();
        }

        /// <summary>
        /// Runs answer on the next window that opens over FormMain, from a timer that ticks inside
        /// that window's modal loop.
        /// </summary>
        public static void OnNextDialog(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is FormMain) && f.Visible);
                if (dialog != null)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>Answers the next MessageBox or dialog with the button that reads text.</summary>
        public static void Answer(string text)
        {
            OnNextDialog(dialog => Press(dialog, text));
        }

        public static void Press(Form dialog, string text)
        {
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        /// <summary>Answers the next save dialog with the file name path.</summary>
        public static void SaveAs(string path)
        {
            OnNextDialog(dialog =>
            {
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(dialog, "Save");
            });
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                {
                    yield return d;
                }
            }
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
