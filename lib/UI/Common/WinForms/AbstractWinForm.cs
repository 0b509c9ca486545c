/*
 * Base form for the module's windows. It opens centred on its parent and, on load, keeps itself
 * within the screen's working area. It shows WinForms message boxes described by the WPF
 * MessageBoxButton, MessageBoxImage and MessageBoxResult enums. It also finds a control by name
 * anywhere in its control tree.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.Common.WinForms
{
    /// <summary>
    /// Base of the module's forms: messages and controls by name for the view models.
    /// </summary>
    public class AbstractWinForm : Form
    {
        public AbstractWinForm()
        {
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>A form placed lower than its screen allows (or taller) moves up (and shrinks, its layout scrolling),
        /// so that its buttons at the bottom show.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            System.Drawing.Rectangle area = Screen.FromControl(this).WorkingArea;
            // Height is capped at the working area's height first, so the move below can always
            // bring the bottom edge on screen. Example: working area 0–1040 and the form at Top
            // 600 with Height 700 gives Bottom 1300 > 1040, so Top becomes max(0, 1040 − 700) =
            // 340.
            Height = Math.Min(Height, area.Height);
            if (Bottom > area.Bottom)
                Top = Math.Max(area.Top, area.Bottom - Height);
        }

        public MessageBoxResult ShowMessage(String message, String caption, MessageBoxButton button, MessageBoxImage image)
        {
            // The other overload takes the box's title from Text, so the caption is put there for
            // the call; finally restores the form's title even if showing the box throws.
            String text = Text;
            Text = caption;
            try
            {
                return ShowMessage(message, button, image);
            }
            finally
            {
                Text = text;
            }
        }

        public MessageBoxResult ShowMessage(String message, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage image = MessageBoxImage.Information)
        {
            MessageBoxButtons buttons;
            // OK, and any value not listed, gives a single OK button.
            switch (button)
            {
                case MessageBoxButton.OKCancel: buttons = MessageBoxButtons.OKCancel; break;
                case MessageBoxButton.YesNo: buttons = MessageBoxButtons.YesNo; break;
                case MessageBoxButton.YesNoCancel: buttons = MessageBoxButtons.YesNoCancel; break;
                default: buttons = MessageBoxButtons.OK; break;
            }
            MessageBoxIcon icon;
            // Any value not listed shows the Information icon.
            switch (image)
            {
                case MessageBoxImage.Error: icon = MessageBoxIcon.Error; break;
                case MessageBoxImage.Warning: icon = MessageBoxIcon.Warning; break;
                case MessageBoxImage.Question: icon = MessageBoxIcon.Question; break;
                case MessageBoxImage.None: icon = MessageBoxIcon.None; break;
                default: icon = MessageBoxIcon.Information; break;
            }
            // Results other than OK, Cancel, Yes and No come back as None.
            switch (System.Windows.Forms.MessageBox.Show(this, message, Text, buttons, icon))
            {
                case DialogResult.OK: return MessageBoxResult.OK;
                case DialogResult.Cancel: return MessageBoxResult.Cancel;
                case DialogResult.Yes: return MessageBoxResult.Yes;
                case DialogResult.No: return MessageBoxResult.No;
                default: return MessageBoxResult.None;
            }
        }

        public Control GetControlByName(String name)
        {
            // The true argument also searches nested controls; the first match is returned, or
            // null when no control has that name.
            return Controls.Find(name, true).FirstOrDefault();
        }
    }
}
