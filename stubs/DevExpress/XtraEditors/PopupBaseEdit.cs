// Stand-in for DevExpress.XtraEditors.PopupBaseEdit: a button editor that opens a drop-down under itself (its Combo button, Alt+Down or F4).
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;

        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        public bool IsPopupOpen
        {
            get { return dropDown != null && dropDown.Visible; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        /// <summary>The control the drop-down shows; null when there is nothing to show.</summary>
        protected virtual Control CreatePopupControl()
        {
            return null;
        }

        /// <summary>Whether the drop-down may open while the editor is read-only.</summary>
        protected virtual bool PopupWhenReadOnly
        {
            get { return false; }
        }

        public virtual void ShowPopup()
        {
            if (!Enabled || (IsReadOnly && !PopupWhenReadOnly) || IsPopupOpen)
                return;
            Control content = CreatePopupControl();
            if (content == null)
                return;
            // The drop-down shown before is long closed: Mono's loops read it no more.
            DisposePopup();
            dropDown = new ToolStripDropDown { AutoSize = true, Padding = Padding.Empty };
            ToolStripControlHost host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            dropDown.Items.Add(host);
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        /// <summary>Hides the drop-down; it is disposed with the editor or when the next one opens, as Mono's
        /// modal loop may still read it after it closes.</summary>
        public virtual void ClosePopup()
        {
            if (!IsPopupOpen)
                return;
            dropDown.Close();
            // Mono keeps a drop-down closed from code as the holder of the keyboard (typed keys then go to
            // it, and the next click reads it); it lets go of it as it does for a dismissed menu.
            typeof(ToolStrip).GetProperty("KeyboardActive", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(dropDown, false, null);
        }

        private void DisposePopup()
        {
            if (dropDown == null)
                return;
            dropDown.Close();
            dropDown.Dispose();
            dropDown = null;
        }

        /// <summary>Takes a value chosen in the drop-down and closes it.</summary>
        protected void AcceptPopupValue(object value)
        {
            ClosePopup();
            SetEditValueByUser(value);
            Focus();
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown)
                ShowPopup();
        }

        protected override void OnTextBoxClick()
        {
            if (!TextEditable)
                ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                ShowPopup();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DisposePopup();
            base.Dispose(disposing);
        }
    }
}
