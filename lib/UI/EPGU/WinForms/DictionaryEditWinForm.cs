using System;
using System.Collections;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// The edit form of a dictionary: a caption and an editor for each field, bound to the view
    /// model's record, with the save and cancel buttons.
    /// </summary>
    public abstract class DictionaryEditWinForm<T> : AbstractEditWinForm<T>
    {
        protected readonly BindingSource modelBindingSource = new BindingSource();
        private readonly TableLayoutPanel _fields;
        private readonly EditFormButtonsControl _buttons;
        private Boolean _readOnly;

        protected DictionaryEditWinForm()
        {
            modelBindingSource.DataSource = typeof(T);
            Width = 520;
            Height = 320;
            _fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            _fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180));
            _fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            _buttons = new EditFormButtonsControl { Dock = DockStyle.Bottom };
            Controls.Add(_fields);
            Controls.Add(_buttons);
        }

        /// <summary>
        /// Binds the form to the view model that CreateEditViewModel made; the fields come after.
        /// </summary>
        protected void Bind(IAbstractEditViewModel<T> viewModel)
        {
            modelBindingSource.DataSource = viewModel.Model;
            _buttons.ViewModel = viewModel;
            _readOnly = viewModel.IsReadOnly;
        }

        protected void AddTextField(String caption, String property)
        {
            TextBox box = new TextBox { Name = property, Dock = DockStyle.Fill };
            // On the form first: a binding made before stays idle under Mono once other editors of
            // the record are bound.
            AddField(caption, box);
            box.DataBindings.Add("Text", modelBindingSource, property, true, DataSourceUpdateMode.OnPropertyChanged, "");
        }

        protected void AddLookUpField(String caption, String property, IList items, String displayMember, String valueMember)
        {
            ComboBox box = new ComboBox { Name = property, Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            // On the form first, so that the list is there before the record's value is shown.
            AddField(caption, box);
            box.DataSource = items;
            box.DisplayMember = displayMember;
            box.ValueMember = valueMember;
            box.DataBindings.Add("SelectedValue", modelBindingSource, property, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// A look-up whose choice is the record itself (a reference of the record), not its id.
        /// </summary>
        protected ComboBox AddItemField(String caption, String property, IList items, String displayMember)
        {
            ComboBox box = new ComboBox { Name = property, Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            AddField(caption, box);
            box.DisplayMember = displayMember;
            box.DataSource = items;
            Binding binding = box.DataBindings.Add("SelectedItem", modelBindingSource, property, true, DataSourceUpdateMode.Never);
            // A combo box tells no change of SelectedItem by an event of that name: write it back on
            // each change of the choice.
            box.SelectedIndexChanged += (s, e) => binding.WriteValue();
            return box;
        }

        private void AddField(String caption, Control editor)
        {
            _fields.Controls.Add(new Label { Text = caption, Dock = DockStyle.Top, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            editor.Enabled = !_readOnly;
            _fields.Controls.Add(editor);
        }
    }
}
