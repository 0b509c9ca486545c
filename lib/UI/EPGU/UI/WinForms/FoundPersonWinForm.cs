using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Owners found for an application: the inspector picks the one the operation is for.
    /// </summary>
    public class FoundPersonWinForm : Form
    {
        private readonly DataGridView _grid;

        public delegate void GetPersonView();

        public FoundPersonWinForm(List<PersonView> persons, String pguId, Object statement)
            : this(persons, pguId, statement, true)
        {
        }

        /// <summary>
        /// canCreate: the owner may also be made anew from the application (the owners module
        /// does that; here only found owners are offered).
        /// </summary>
        public FoundPersonWinForm(List<PersonView> persons, String pguId, Object statement, Boolean canCreate)
        {
            Text = "Найденные владельцы по заявлению " + pguId;
            Width = 700;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false, DataSource = persons,
            };
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Number", HeaderText = "Номер", Width = 80 });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Владелец", Width = 250 });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Address", HeaderText = "Адрес", Width = 300 });
            Button choose = new Button { Name = "btnChoose", Text = "Выбрать", Dock = DockStyle.Bottom };
            choose.Click += (s, e) => Choose();
            _grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            Controls.Add(_grid);
            Controls.Add(choose);
        }

        /// <summary>
        /// Called when an owner is chosen; PersonView then holds it.
        /// </summary>
        public GetPersonView GetPersonViewMethod { get; set; }

        public PersonView PersonView { get; private set; }

        private void Choose()
        {
            if (_grid.CurrentRow == null)
                return;
            PersonView = (PersonView)_grid.CurrentRow.DataBoundItem;
            if (GetPersonViewMethod != null)
                GetPersonViewMethod();
            DialogResult = DialogResult.OK;
        }
    }
}
