// Stand-in for DevExpress.XtraEditors.ButtonEdit: a text editor with buttons at its right that raise ButtonClick.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel;

        public ButtonEdit()
        {
            buttonPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Right,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                FlowDirection = FlowDirection.LeftToRight,
                WrapContents = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            Controls.Add(buttonPanel);
            TextBox.BringToFront();
            TextBox.Click += (s, e) => OnTextBoxClick();
            RebuildButtons();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        public event ButtonPressedEventHandler ButtonPressed;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        protected override bool TextEditable
        {
            get { return base.TextEditable && Properties.TextEditStyle == TextEditStyles.Standard; }
        }

        /// <summary>Presses a button as if the user clicked it.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || !Enabled)
                return;
            // Both events fire here at once on a single click, ButtonPressed first. DevExpress
            // raises ButtonPressed when the mouse goes down and ButtonClick when it is released.
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            OnButtonPressed(e);
            OnButtonClick(e);
        }

        protected virtual void OnButtonPressed(ButtonPressedEventArgs e)
        {
            Properties.RaiseButtonPressed(this, e);
            ButtonPressed?.Invoke(this, e);
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            Properties.RaiseButtonClick(this, e);
            ButtonClick?.Invoke(this, e);
        }

        /// <summary>Called when the text box is clicked while typing is off.</summary>
        protected virtual void OnTextBoxClick()
        {
        }

        protected override void OnPropertiesChanged()
        {
            RebuildButtons();
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (buttonPanel != null)
                TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
        }

        private void RebuildButtons()
        {
            if (buttonPanel == null)
                return;
            buttonPanel.SuspendLayout();
            foreach (Control control in buttonPanel.Controls)
                control.Dispose();
            buttonPanel.Controls.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                if (!editorButton.Visible)
                    continue;
                EditorButton target = editorButton;
                // Each editor button is a plain WinForms button with a fixed small font that shows
                // its kind as a text glyph, unless it has an image. DevExpress draws skinned
                // buttons inside the editor's border.
                Button button = new Button
                {
                    Text = editorButton.Image == null ? editorButton.DisplayText : string.Empty,
                    Image = editorButton.Image,
                    Enabled = editorButton.Enabled,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                    FlatStyle = FlatStyle.System,
                    TabStop = false,
                    Height = Math.Max(Height, 16),
                    Width = editorButton.Caption.Length > 0 ? TextRenderer.MeasureText(editorButton.Caption, Font).Width + 8 : 20
                };
                button.Font = new Font(Font.FontFamily, 7f);
                button.Click += (s, e) => PerformClick(target);
                buttonPanel.Controls.Add(button);
            }
            buttonPanel.ResumeLayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (buttonPanel == null)
                return;
            foreach (Control control in buttonPanel.Controls)
                control.Height = Height;
        }
    }
}
