using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Prineren.Library;
using Form = System.Windows.Forms.Form;

namespace Enterprise.Tests.VelreRo
{
    /// <summary>
    /// Runs VelreRo from its start (Startup.Main) on a thread of its own and plays the user: a timer
    /// on that thread looks at the top window and, when it is the one the next step waits for, posts
    /// the step (fill an entry, click a button, pick a case). Every message box is recorded and
    /// closed: a question takes the next Answer step, or No.
    /// </summary>
    internal sealed class VelreRoRun
    {
        private readonly Queue<Step> steps = new Queue<Step>();
        private readonly Dictionary<Form, int> busy = new Dictionary<Form, int>();
        private readonly HashSet<Form> seenBoxes = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        private Exception failure;
        private int idleTicks;

        private class Step
        {
            public string Window;
            public bool? Answer;
            public Action<Form> Act;
        }

        /// <summary>Does act on the window (its class name: Connect, Main, CreateDb...) once it is on top and idle.</summary>
        public VelreRoRun On(string window, Action<Form> act)
        {
            steps.Enqueue(new Step { Window = window, Act = act });
            return this;
        }

        /// <summary>Answers the next question box.</summary>
        public VelreRoRun Answer(bool yes)
        {
            steps.Enqueue(new Step { Answer = yes });
            return this;
        }

        /// <summary>Clicks the button of a group (null: any) of the window.</summary>
        public VelreRoRun Click(string window, string group, string button)
        {
            return On(window, f => FindButton(f, group, button).PerformClick());
        }

        /// <summary>Fills the entries of a dialog (label, value pairs) and clicks its OK button.</summary>
        public VelreRoRun Ok(string window, params string[] labelValues)
        {
            return On(window, f =>
            {
                for (var i = 0; i < labelValues.Length; i += 2)
                    Fill(f, labelValues[i], labelValues[i + 1]);
                ((global::Prineren.Library.DialogForm)f).OkButton.PerformClick();
            });
        }

        /// <summary>Makes the row whose column holds value the current row of the window's grid.</summary>
        public VelreRoRun Select(string window, string column, string value)
        {
            return On(window, f =>
            {
                var grid = All(f).OfType<Grid>().First();
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)[column].ToString() == value);
                grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            });
        }

        /// <summary>Clicks an item of the context menu that is open.</summary>
        public VelreRoRun MenuItem(string window, string item)
        {
            return On(window, f =>
            {
                var strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                strips.Select(w => w.Target).OfType<ContextMenuStrip>().Where(s => s.Visible)
                    .SelectMany(s => s.Items.OfType<ToolStripMenuItem>()).First(x => x.Text == item).PerformClick();
            });
        }

        public VelreRoRun Close(string window)
        {
            return On(window, f => f.Close());
        }

        /// <summary>Runs Startup.Main with args; fails after timeoutSeconds or on a step that threw.</summary>
        public void Start(int timeoutSeconds, params string[] args)
        {
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 150 };
                timer.Tick += delegate { Tick(); };
                timer.Start();
                try
                {
                    typeof(global::VelreRo.DbStatus).Assembly.EntryPoint.Invoke(null, new object[] { args });
                }
                catch (Exception x)
                {
                    failure = x;
                }
                timer.Stop();
                timer.Dispose();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(timeoutSeconds * 1000))
                throw new TimeoutException("VelreRo did not end; messages: " + string.Join(" | ", Messages) + "; steps left: " + steps.Count);
            if (failure != null)
                throw new Exception("a step failed; messages: " + string.Join(" | ", Messages), failure);
            if (steps.Count != 0)
                throw new Exception("steps left: {0}; messages: {1}".Arguments(steps.Count, string.Join(" | ", Messages)));
        }

        private void Tick()
        {
            // Only this run's windows: a run that timed out may have left its own behind.
            var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.InvokeRequired);
            if (top == null)
                return;
            if (failure != null && top.GetType().Name != "MessageBoxForm")
            {
                top.Close();
                return;
            }
            if (top.GetType().Name == "MessageBoxForm")
            {
                idleTicks = 0;
                if (seenBoxes.Add(top))
                {
                    Messages.Add((string)Field(top, "msgbox_text"));
                }
                var buttons = (MessageBoxButtons)Field(top, "msgbox_buttons");
                if (buttons == MessageBoxButtons.YesNo)
                    top.DialogResult = steps.Count != 0 && steps.Peek().Answer.HasValue && steps.Dequeue().Answer.Value ? DialogResult.Yes : DialogResult.No;
                else
                    top.DialogResult = DialogResult.OK;
                return;
            }
            if (busy.TryGetValue(top, out var n) && n != 0)
                return;
            if (steps.Count == 0 || steps.Peek().Window != top.GetType().Name)
            {
                // An idle window on top that no step is for: the awaited window did not come.
                if (++idleTicks > 60)
                    Fail(new Exception("waiting for {0}, but {1} is on top".Arguments(steps.Count == 0 ? "nothing" : steps.Peek().Window ?? "a question", top.GetType().Name)));
                return;
            }
            idleTicks = 0;
            var step = steps.Dequeue();
            busy[top] = 1;
            // Posted, not run here: a step that opens a modal window returns only when it closes,
            // and the timer must go on ticking meanwhile.
            top.BeginInvoke((Action)(() =>
            {
                try
                {
                    step.Act(top);
                }
                catch (Exception x)
                {
                    Fail(x);
                }
                finally
                {
                    busy[top] = 0;
                }
            }));
        }

        /// <summary>Records the first failure; the next ticks then close the windows one by one.</summary>
        private void Fail(Exception x)
        {
            failure = failure ?? x;
            steps.Clear();
        }

        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var grandChild in All(child))
                    yield return grandChild;
            }
        }

        private static System.Windows.Forms.Button FindButton(Form f, string group, string text)
        {
            Control scope = group == null ? (Control)f : All(f).OfType<System.Windows.Forms.GroupBox>().First(g => g.Text == group);
            return All(scope).OfType<System.Windows.Forms.Button>().First(b => b.Text == text);
        }

        private static void Fill(Form f, string label, string value)
        {
            var editor = All(All(f).OfType<Entry>().First(e => e.LabelText == label)).OfType<IEditor>().First();
            var intValue = editor.GetType().GetProperties().FirstOrDefault(p => p.Name == "Value" && p.PropertyType == typeof(int?));
            if (intValue != null)
                intValue.SetValue(editor, int.Parse(value));
            else
                ((Control)editor).Text = value;
        }
    }
}
