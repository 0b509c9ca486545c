using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
            Exception failed = null;
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null || pending.Count == 0)
                    return;
                seen.Add(dialog);
                Action<Form> handler = pending.Dequeue();
                // Later, from the dialog's own loop, so that a dialog it opens in turn is handled too.
                // Mono drops an exception of a BeginInvoke'd call: kept, the dialog closed, rethrown below.
                dialog.BeginInvoke((Action)(() =>
                {
                    try { handler(dialog); }
                    catch (Exception e) { failed = failed ?? e; dialog.Close(); }
                }));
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
            if (failed != null)
                throw new InvalidOperationException("a dialog's handler failed", failed);
            if (pending.Count > 0)
                throw new InvalidOperationException(pending.Count + " dialog(s) did not open");
        }

        public static T Find<T>(Control parent, String name = null) where T : Control
        {
            return parent.Controls.Cast<Control>()
                .SelectMany(c => new[] { c as T }.Concat(new[] { Find<T>(c, name) }))
                .FirstOrDefault(c => c != null && (name == null || c.Name == name));
        }

        /// <summary>
        /// The text of a message box: Mono draws it itself and keeps it in a field of the form.
        /// </summary>
        public static String Message(Form messageBox)
        {
            return String.Join(" ", messageBox.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(String)).Select(f => (String)f.GetValue(messageBox)));
        }

        /// <summary>
        /// Every control inside a parent, at any depth.
        /// </summary>
        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Whether a control lies in the area its layout scrolls over.
        /// </summary>
        public static Boolean Within(DevExpress.XtraLayout.LayoutControl layout, Control control)
        {
            var bounds = control.Bounds;
            bounds.Offset(-layout.AutoScrollPosition.X, -layout.AutoScrollPosition.Y);
            return bounds.X >= 0 && bounds.Y >= 0 && bounds.Width > 0 && bounds.Height > 0
                && bounds.Right <= Math.Max(layout.AutoScrollMinSize.Width, layout.ClientSize.Width)
                && bounds.Bottom <= Math.Max(layout.AutoScrollMinSize.Height, layout.ClientSize.Height);
        }

        public static void Click(Form form, String caption)
        {
            Find<ToolStrip>(form).Items.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick();
        }
    }
}
