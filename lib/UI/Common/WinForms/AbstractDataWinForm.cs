/*
 * A generic list form built on a WinForms grid. Execute asks the subclass for a view model,
 * subscribes to its toolbar, collection and current-item events, builds the toolbar and binds the
 * rows. Selection runs both ways: moving the grid's current cell sets the view model's
 * SelectedObject, and a current item set in the collection highlights its row. In Select and
 * AddOrSelectExist modes the form is a modal dialog with Choose and Cancel buttons, and
 * afterExecute receives the chosen row. In other modes the form is shown modeless. Subclasses
 * shape the grid with AddColumn, AddPeriod and AddDaysOfAbsence.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.Common.WinForms
{
    /// <summary>
    /// A list form: the view model's toolbar above a grid of its rows. Opened as a page it stays
    /// open beside the others; opened to select, it returns the chosen row.
    /// </summary>
    public abstract class AbstractDataWinForm<T> : AbstractWinForm, IExecutableDataForm<T>, IExecutableDataForm
    {
        private readonly ToolStrip _toolStrip;
        private readonly BindingSource _rows;
        private IAbstractDataViewModel _viewModel;
        /// <summary>
        /// Set by Execute; it decides whether a double-click or Choose closes the dialog or runs
        /// the view model's default action.
        /// </summary>
        private Boolean _selecting;

        protected readonly DataGridView Grid;

        protected AbstractDataWinForm()
        {
            Width = 900;
            Height = 600;
            _rows = new BindingSource();
            // The grid is bound to _rows only once; ShowRows replaces only the binding source's
            // DataSource, so columns and handlers survive reloads.
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoGenerateColumns = true,
                DataSource = _rows,
            };
            // Any move of the current cell, by mouse or keyboard, passes the row's bound object to
            // the view model. Before Execute the view model is null, so nothing happens.
            Grid.CurrentCellChanged += (s, e) => { if (_viewModel != null && Grid.CurrentRow != null) _viewModel.SelectedObject = Grid.CurrentRow.DataBoundItem; };
            // Header double-clicks come with RowIndex -1 and are ignored.
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OnRowChosen(); };
            _toolStrip = new ToolStrip { Dock = DockStyle.Top };
            Controls.Add(Grid);
            Controls.Add(_toolStrip);
        }

        protected abstract IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties);

        /// <summary>
        /// A column of the grid for a property of the rows; a yes/no property gets a check box.
        /// </summary>
        protected void AddColumn(String property, String caption, Int32 width)
        {
            // GetProperty gives null for a name T lacks, so a misspelt property throws here.
            Type type = typeof(T).GetProperty(property).PropertyType;
            DataGridViewColumn column = type == typeof(Boolean) || type == typeof(Boolean?)
                ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                : new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.Name = property;
            column.HeaderText = caption;
            column.Width = width;
            // The first explicit column turns automatic columns off, so the grid then shows only
            // columns added through this method.
            Grid.AutoGenerateColumns = false;
            Grid.Columns.Add(column);
        }

        /// <summary>
        /// The period the list is read for, above the grid: a month back (from 1 January in
        /// January) up to today; an unchecked end leaves that side open.
        /// </summary>
        protected DateTimePicker[] AddPeriod()
        {
            DateTime today = DateTime.Today;
            // On 15 March, begin is 15 February; on 20 January it is 1 January of the same year,
            // not 20 December.
            DateTimePicker begin = new DateTimePicker { Name = "beginDate", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Width = 120,
                Value = today.Month > 1 ? today.AddMonths(-1) : new DateTime(today.Year, 1, 1) };
            DateTimePicker end = new DateTimePicker { Name = "endDate", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Width = 120, Value = today };
            FlowLayoutPanel period = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            period.Controls.Add(new Label { Text = "Период с", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            period.Controls.Add(begin);
            period.Controls.Add(new Label { Text = "по", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            period.Controls.Add(end);
            Controls.Add(period);
            // Docking is laid out by z-order; bringing the panel and then the grid to the front
            // keeps the toolbar on top, the period below it and the fill-docked grid in the
            // remaining space.
            period.BringToFront();
            Grid.BringToFront();
            return new[] { begin, end };
        }

        /// <summary>
        /// The box of the days of absence beside the period.
        /// </summary>
        protected NumericUpDown AddDaysOfAbsence(DateTimePicker[] period)
        {
            NumericUpDown days = new NumericUpDown { Name = "missedDays", Width = 60, Maximum = 365 };
            // The box joins the flow panel that holds the end picker, so it needs the array
            // AddPeriod returned and follows whatever that panel already holds.
            period[1].Parent.Controls.Add(new Label { Text = "Дней отсутствия", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            period[1].Parent.Controls.Add(days);
            return days;
        }

        protected IAbstractDataViewModel ViewModel
        {
            get { return _viewModel; }
        }

        /// <summary>
        /// Opens the list as a page.
        /// </summary>
        public void Execute()
        {
            Execute(DataFormExecuteType.Page);
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecute = null, params object[] properties)
        {
            // A pick, also where a new row may be added first.
            _selecting = executeType == DataFormExecuteType.Select || executeType == DataFormExecuteType.AddOrSelectExist;
            _viewModel = CreateDataViewModel(executeType, properties);
            // ToolbarCreated rebuilds the whole toolbar, and BuildToolbar clears every item,
            // including any Choose and Cancel buttons added below.
            _viewModel.ToolbarCreated += (s, e) => BuildToolbar();
            ((INotifyCollectionChanged)_viewModel.DataCollection).CollectionChanged += DataCollection_CollectionChanged;
            // A current item set by the view model highlights its row in the grid and becomes
            // SelectedObject.
            _viewModel.DataCollection.CurrentChanged += (s, e) => SelectRow(_viewModel.DataCollection.CurrentItem);
            BuildToolbar();
            ShowRows();
            if (_selecting)
            {
                ToolStripButton choose = new ToolStripButton("Выбрать");
                choose.Click += (s, e) => OnRowChosen();
                _toolStrip.Items.Add(choose);
                ToolStripButton cancel = new ToolStripButton("Отмена");
                cancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
                _toolStrip.Items.Add(cancel);
                // ShowDialog blocks until Choose or a double-click sets OK, or Cancel or closing
                // ends it. afterExecute then gets SelectedObject cast to T, so the selected object
                // must be a T.
                if (ShowDialog() == DialogResult.OK && afterExecute != null)
                    afterExecute((T)_viewModel.SelectedObject);
            }
            else
            {
                // A page opens modeless and Execute returns at once; afterExecute is not called in
                // this mode.
                Show();
            }
        }

        private void OnRowChosen()
        {
            if (_selecting)
            {
                // With no row selected, Choose leaves the dialog open.
                if (_viewModel.SelectedObject != null)
                    DialogResult = DialogResult.OK;
            }
            else
            {
                _viewModel.DefaultAction();
            }
        }

        private void DataCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ShowRows();
        }

        private void ShowRows()
        {
            // Taken before rebinding, because resetting the source can move the current cell and,
            // through CurrentCellChanged, overwrite SelectedObject.
            Object selected = _viewModel.DataCollection.CurrentItem ?? _viewModel.SelectedObject;
            _rows.DataSource = _viewModel.DataCollection.SourceCollection;
            _rows.ResetBindings(false);
            SelectRow(selected);
        }

        private void SelectRow(Object item)
        {
            if (item == null)
                return;
            // An item missing from the newly bound list gives -1, and the grid's own selection is
            // kept.
            Int32 index = _rows.IndexOf(item);
            if (index >= 0 && index < Grid.Rows.Count)
            {
                Grid.ClearSelection();
                Grid.Rows[index].Selected = true;
                if (Grid.Columns.Count > 0 && Grid.Rows[index].Cells.Count > 0)
                    Grid.CurrentCell = Grid.Rows[index].Cells[0];
                // Moving the binding source's position keeps its Current in step with the
                // highlighted row.
                _rows.Position = index;
                _viewModel.SelectedObject = item;
            }
        }

        /// <summary>
        /// Runs a command of the toolbar; a list form runs the commands that carry data of their
        /// own (and no action) through its view model.
        /// </summary>
        protected virtual void RunCommand(MyCommand command)
        {
            // The base runs the command with a null parameter; overrides may route commands
            // through the view model instead.
            command.Execute(null);
        }

        /// <summary>
        /// Runs an item's command; chosen in an open menu (a drop-down or the toolbar's overflow), once
        /// Mono has closed the menu, as a form opened before keeps it open and holding the keyboard.
        /// </summary>
        private void RunFromMenu(ToolStripItem item, Action run)
        {
            // An entry clicked in an open drop-down or in the overflow runs through BeginInvoke,
            // after the click has been handled; a plain toolbar button runs at once.
            if ((item.Owner is ToolStripDropDown && item.Owner.Visible) || (item.IsOnOverflow && item.Owner.OverflowButton.DropDown.Visible))
                BeginInvoke(run);
            else
                run();
        }

        private void BuildToolbar()
        {
            // Every item is removed, so the toolbar is rebuilt from the view model's bars alone.
            _toolStrip.Items.Clear();
            foreach (BarModel bar in _viewModel.Bars)
            {
                // A separator goes between bars, never before the first item.
                if (_toolStrip.Items.Count > 0)
                    _toolStrip.Items.Add(new ToolStripSeparator());
                foreach (MyCommand command in bar.Commands)
                {
                    // Each command is captured on its own so every click handler runs the command
                    // it was built for.
                    MyCommand current = command;
                    MyGroupCommand group = current as MyGroupCommand;
                    if (group != null)
                    {
                        // A group is a drop-down of its commands; one without a caption shows "...".
                        ToolStripDropDownButton menu = new ToolStripDropDownButton(String.IsNullOrEmpty(group.Caption) ? "..." : group.Caption, group.SmallGlyph) { Enabled = group.IsEnabled };
                        foreach (MyCommand item in group.Commands)
                        {
                            MyCommand sub = item;
                            ToolStripMenuItem entry = new ToolStripMenuItem(sub.Caption, sub.SmallGlyph) { Enabled = sub.IsEnabled };
                            MyParentCommand legend = sub as MyParentCommand;
                            // Legend entries of type ImageWithText or Label take their command's
                            // colour as the background.
                            if (legend != null && (legend.CommandType == MyParentCommandType.ImageWithText || legend.CommandType == MyParentCommandType.Label))
                                entry.BackColor = legend.Color;
                            entry.Click += (s, e) => RunFromMenu(entry, () => RunCommand(sub));
                            menu.DropDownItems.Add(entry);
                        }
                        // Only the drop-down follows its group's enablement; each entry keeps the
                        // state it had when built.
                        group.CanExecuteChanged += (s, e) => menu.Enabled = group.IsEnabled;
                        _toolStrip.Items.Add(menu);
                        continue;
                    }
                    ToolStripButton button = new ToolStripButton(current.Caption, current.SmallGlyph) { Enabled = current.IsEnabled };
                    button.Click += (s, e) => RunFromMenu(button, () => RunCommand(current));
                    // Each toolbar button follows its command's enablement as it changes.
                    current.CanExecuteChanged += (s, e) => button.Enabled = current.IsEnabled;
                    _toolStrip.Items.Add(button);
                }
            }
        }
    }
}
