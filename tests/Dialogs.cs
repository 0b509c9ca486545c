using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Acts in the modal forms that an action opens, as a user would: each handler gets the next
    /// dialog that shows.
    /// </summary>
    public static class Dialogs
    {
        public static void Run(Action open, params Action<Form>[] handlers)
        {
            Queue<Action<Form>> pending = new Queue<Action<Form>>(handlers);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null || pending.Count == 0)
                    return;
                seen.Add(dialog);
                pending.Dequeue()(dialog);
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Stop();
            }
            if (pending.Count > 0)
                throw new InvalidOperationException(pending.Count + " dialog(s) did not open");
        }

        public static T Find<T>(Control parent, String name = null) where T : Control
        {
            return parent.Controls.Cast<Control>()
                .SelectMany(c => new[] { c as T }.Concat(new[] { Find<T>(c, name) }))
                .FirstOrDefault(c => c != null && (name == null || c.Name == name));
        }

        public static void Click(Form form, String caption)
        {
            Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick();
        }
    }
}
