/*
 * Dialog listing found owners in a read-only, single-row grid with four bound columns. Выбрать
 * stores the current row as PersonView, calls GetPersonViewMethod if set and closes with OK.
 * Отмена or Esc closes with Cancel and leaves PersonView null. Every constructor ends in the
 * four-argument one, which builds the whole form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// The owners found for an application: the user picks one, reported through
    /// GetPersonViewMethod, or cancels (PersonView stays null); a new owner is made in the owners
    /// module, which this program lacks.
    /// </summary>
    public class FoundPersonWinForm : Form
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AllowUserToAddRows = false, AutoGenerateColumns = false };
        private readonly Button _ok = new Button { Text = "Выбрать", Dock = DockStyle.Bottom };
        private readonly Button _cancel = new Button { Text = "Отмена", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };

        public delegate void GetPersonView();

        public FoundPersonWinForm(List<PersonView> persons, String pguId, Object statement)
            : this(persons, pguId, statement, true)
        {
        }

        public FoundPersonWinForm(List<PersonView> persons, String pguId, Object statement, Boolean isPhysical, Object person)
            : this(persons, pguId, statement, isPhysical)
        {
        }

        public FoundPersonWinForm(List<PersonView> persons, String pguId, Object statement, Boolean isPhysical)
        {
            Text = "Найденные владельцы по заявлению " + pguId;
            Width = 700;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            // Each pair gives the bound property name and the header; Fill mode splits the width
            // among the four columns.
            foreach (String[] column in new[] { new[] { "Number", "Номер" }, new[] { "Name", "Владелец" }, new[] { "Inn", "ИНН" }, new[] { "Address", "Адрес" } })
                _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column[0], Name = column[0], HeaderText = column[1], AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // AutoGenerateColumns is false, so only the four columns above appear whatever
            // properties PersonView has.
            _grid.DataSource = persons;
            Controls.Add(_grid);
            Controls.Add(_ok);
            // Of the bottom-docked buttons the one added later is docked first, so Отмена is
            // lowest and Выбрать sits above it; the grid, added first, fills the rest.
            Controls.Add(_cancel);
            // Esc presses Отмена, and its DialogResult closes the form with Cancel without any
            // handler.
            CancelButton = _cancel;
            _ok.Click += (s, e) =>
            {
                // With no current row, for example an empty list, the click does nothing and the
                // dialog stays open.
                if (_grid.CurrentRow == null)
                    return;
                // Stored before the callback runs so the callback can read it.
                PersonView = (PersonView)_grid.CurrentRow.DataBoundItem;
                if (GetPersonViewMethod != null)
                    GetPersonViewMethod();
                DialogResult = DialogResult.OK;
            };
        }

        public GetPersonView GetPersonViewMethod { get; set; }

        public PersonView PersonView { get; private set; }
    }
}
