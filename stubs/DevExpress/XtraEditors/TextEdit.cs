// Stand-in for DevExpress.XtraEditors.TextEdit: a single-line text editor (a TextBox) whose EditValue follows the typed text.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private readonly TextBox textBox;
        private bool updating;
        private bool showingNullText;
        private bool typing;

        public TextEdit()
        {
            textBox = new TextBox { BorderStyle = BorderStyle.FixedSingle, Dock = DockStyle.Fill };
            textBox.TextChanged += TextBoxTextChanged;
            textBox.Enter += (s, e) => ClearNullText();
            textBox.Leave += (s, e) => CommitText();
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.MouseDown += (s, e) => OnMouseDown(e);
            textBox.DoubleClick += (s, e) => OnDoubleClick(e);
            textBox.Click += (s, e) => OnClick(e);
            Controls.Add(textBox);
            Size = new Size(100, 20);
            UpdateDisplay();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        /// <summary>The text box that shows and takes the text.</summary>
        protected TextBox TextBox
        {
            get { return textBox; }
        }

        public override string Text
        {
            get { return textBox == null || showingNullText ? string.Empty : textBox.Text; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        /// <summary>Whether the value follows each keystroke; otherwise the text is taken when focus leaves or Enter is pressed.</summary>
        protected virtual bool CommitsWhileTyping
        {
            get { return Properties.Mask.MaskType != MaskType.RegEx; }
        }

        /// <summary>Whether the user may type in the text box.</summary>
        protected virtual bool TextEditable
        {
            get { return !IsReadOnly; }
        }

        /// <summary>The text shown for a value.</summary>
        protected virtual string FormatEditValue(object value)
        {
            return Properties.Mask.Format(value);
        }

        /// <summary>The value for typed text: null for none.</summary>
        protected virtual object ParseEditText(string text)
        {
            return string.IsNullOrEmpty(text) ? null : text;
        }

        /// <summary>Whether typed text may become the value.</summary>
        protected virtual bool AcceptsText(string text)
        {
            return Properties.Mask.Accepts(text);
        }

        protected override void UpdateDisplay()
        {
            if (textBox == null)
                return;
            updating = true;
            try
            {
                RepositoryItemTextEdit p = Properties;
                textBox.ReadOnly = !TextEditable;
                // A MaxLength of 0 becomes the TextBox default of 32767 characters here. In
                // DevExpress, a MaxLength of 0 means no limit.
                textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                textBox.CharacterCasing = p.CharacterCasing;
                if (!Enabled && p.AppearanceDisabled.Options.UseBackColor)
                    textBox.BackColor = p.AppearanceDisabled.BackColor;
                else if (Enabled && p.Appearance.Options.UseBackColor)
                    textBox.BackColor = p.Appearance.BackColor;
                else
                    textBox.BackColor = Enabled && !IsReadOnly ? SystemColors.Window : SystemColors.Control;
                if (p.Appearance.Options.UseTextOptions)
                    textBox.TextAlign = ToHorizontalAlignment(p.Appearance.TextOptions.HAlignment);
                if (!typing)
                {
                    object value = EditValue;
                    showingNullText = (value == null || value is DBNull) && p.NullText.Length > 0 && !textBox.Focused;
                    textBox.Text = showingNullText ? p.NullText : FormatEditValue(value);
                    textBox.ForeColor = showingNullText ? SystemColors.GrayText : ForeColor;
                }
            }
            finally
            {
                updating = false;
            }
            base.UpdateDisplay();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (textBox != null && !showingNullText)
                textBox.ForeColor = ForeColor;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateDisplay();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (textBox != null)
                textBox.Font = Font;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (textBox.Visible)
                textBox.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !CommitsWhileTyping)
                CommitText();
            base.OnKeyDown(e);
        }

        private void TextBoxTextChanged(object sender, EventArgs e)
        {
            if (updating || showingNullText)
                return;
            OnTextChanged(EventArgs.Empty);
            if (CommitsWhileTyping && TextEditable)
            {
                typing = true;
                try
                {
                    SetEditValueByUser(ParseEditText(textBox.Text));
                }
                finally
                {
                    typing = false;
                }
            }
        }

        private void ClearNullText()
        {
            if (!showingNullText)
                return;
            updating = true;
            textBox.Text = string.Empty;
            textBox.ForeColor = ForeColor;
            showingNullText = false;
            updating = false;
        }

        /// <summary>Takes the typed text as the value (when it fits) and shows the value formatted.</summary>
        protected void CommitText()
        {
            if (TextEditable && !showingNullText)
            {
                string text = textBox.Text;
                if (AcceptsText(text))
                    SetEditValueByUser(ParseEditText(text));
            }
            BeginInvokeUpdate();
        }

        private void BeginInvokeUpdate()
        {
            if (IsHandleCreated)
                BeginInvoke(new Action(UpdateDisplay));
            else
                UpdateDisplay();
        }

        private static HorizontalAlignment ToHorizontalAlignment(Utils.HorzAlignment alignment)
        {
            switch (alignment)
            {
                case Utils.HorzAlignment.Center: return HorizontalAlignment.Center;
                case Utils.HorzAlignment.Far: return HorizontalAlignment.Right;
                default: return HorizontalAlignment.Left;
            }
        }
    }
}
