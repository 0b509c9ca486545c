/*
 * Shows rows supplied by a subclass in a modal read-only grid and passes the row the user picks to
 * a callback. Execute first loads the rows in its own UnitOfWork and disposes it, then builds the
 * form, the grid, the columns and two buttons, and shows the dialog. The picked row is stored in a
 * local variable, and afterExecute runs only after the dialog has closed and been disposed.
 * Subclasses supply the caption, the column pairs and the Load query.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.NSI.WinForms
{
    /// <summary>
    /// A pick list of a dictionary or of the owners: the rows of its table in a grid; Выбрать (or
    /// a double click) hands the chosen row to the caller's afterExecute, Отмена hands nothing.
    /// </summary>
    public abstract class NSIDataWinForm<T> : IExecutableDataForm<T> where T : class
    {
        private readonly String _caption;
        /// <summary>
        /// A flat list of pairs: even indexes hold the bound property name and odd indexes hold the
        /// header text.
        /// </summary>
        private readonly String[] _columns;

        /// <param name="columns">property name and caption of each column, in pairs</param>
        protected NSIDataWinForm(String caption, params String[] columns)
        {
            _caption = caption;
            _columns = columns;
        }

        /// <summary>
        /// The rows offered.
        /// </summary>
        protected abstract List<T> Load(UnitOfWork context);

        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecute = null, params object[] properties)
        {
            List<T> rows;
            // The context is disposed before the dialog opens, so the grid works only on the list
            // Load returned.
            using (UnitOfWork context = new UnitOfWork(true))
                rows = Load(context);
            T chosen = null;
            using (Form form = new Form { Text = _caption, Width = 700, Height = 450, StartPosition = FormStartPosition.CenterParent })
            {
                var grid = new DataGridView
                {
                    Name = "gcData", Dock = DockStyle.Fill, ReadOnly = true, AutoGenerateColumns = false, AllowUserToAddRows = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                };
                // Steps two at a time, one pair per column. The i + 1 bound drops a trailing
                // unpaired entry, so five entries give two columns.
                for (Int32 i = 0; i + 1 < _columns.Length; i += 2)
                    grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = _columns[i], HeaderText = _columns[i + 1], AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
                grid.DataSource = rows;
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                var cancel = new Button { Name = "btnCancel", Text = "Отмена", DialogResult = DialogResult.Cancel };
                var select = new Button { Name = "btnSelect", Text = "Выбрать" };
                // Shared by Выбрать and the double click. It does nothing when no row is current.
                // Setting the form's DialogResult closes the modal dialog.
                Action choose = () =>
                {
                    if (grid.CurrentRow == null)
                        return;
                    chosen = (T)grid.CurrentRow.DataBoundItem;
                    form.DialogResult = DialogResult.OK;
                };
                select.Click += (s, e) => choose();
                // RowIndex is -1 for a double click on the column header, which is ignored.
                grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) choose(); };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(select);
                form.Controls.Add(grid);
                form.Controls.Add(buttons);
                // Enter triggers Выбрать and Escape triggers Отмена.
                form.AcceptButton = select;
                form.CancelButton = cancel;
                form.ShowDialog();
            }
            // chosen stays null on Отмена or when the window is closed, so afterExecute is
            // skipped. executeType and properties are not read.
            if (chosen != null && afterExecute != null)
                afterExecute(chosen);
        }
    }
}
