/*
 * Shows how many appointment slots the current inspectorate has at each visit time for a chosen
 * day range and slot service, and which application numbers booked them. RefreshRows reads the
 * slot view rows, groups them into TimeRow objects and binds them to the grid. The Show button,
 * the end of AddWorkingTime and the closing of a slot list all call RefreshRows again.
 * AddWorkingTime opens a modal form whose callback saves the slots it created, and OpenSlots opens
 * the slot list of the selected time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.UI.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// The slot schedule of the inspectorate for an interval of days and a slot service: each
    /// visit time with its slots and the applications that booked them. Adds working time for a
    /// day (EPGUSlotsScheduleAddNewWinForm) and opens the slots of a time.
    /// </summary>
    public class EPGUSlotsScheduleWinForm : AbstractWinForm
    {
        /// <summary>
        /// A visit time of the schedule.
        /// </summary>
        public class TimeRow
        {
            public DateTime VisitTime { get; set; }
            public String Service { get; set; }
            public Int32 Slots { get; set; }
            public Int32 Free { get; set; }
            public String Applications { get; set; }
            /// <summary>
            /// This is a field, so the grid binds no column to it; it carries the slot service type
            /// Id to the slot list that OpenSlots opens.
            /// </summary>
            internal Int64 ServiceType_Id;
        }

        private readonly DateTimePicker _from = new DateTimePicker { Name = "From", Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly DateTimePicker _to = new DateTimePicker { Name = "To", Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly ComboBox _service = new ComboBox { Name = "Service", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false,
        };

        public EPGUSlotsScheduleWinForm()
        {
            Text = "Расписание записи на приём";
            Width = 900;
            Height = 600;
            _from.Value = DateTime.Today;
            // The default interval covers seven days, from today through today plus six.
            _to.Value = DateTime.Today.AddDays(6);
            using (UnitOfWork unit = new UnitOfWork(false))
            {
                // The service list is read only once, sorted by IdCode, in a unit of work that
                // closes right after. The first entry is selected when any exists; otherwise
                // RefreshRows does nothing.
                _service.Items.AddRange(new EPGUSlotServiceTypeDAO(unit).GetAll().OrderBy(x => x.IdCode).ToArray());
            }
            if (_service.Items.Count > 0)
                _service.SelectedIndex = 0;

            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, WrapContents = false };
            panel.Controls.Add(new Label { Text = "с", AutoSize = true, Margin = new Padding(3, 7, 0, 0) });
            panel.Controls.Add(_from);
            panel.Controls.Add(new Label { Text = "по", AutoSize = true, Margin = new Padding(3, 7, 0, 0) });
            panel.Controls.Add(_to);
            panel.Controls.Add(_service);
            panel.Controls.Add(MakeButton("Показать", (s, e) => RefreshRows()));
            panel.Controls.Add(MakeButton("Добавить время работы", (s, e) => AddWorkingTime()));
            panel.Controls.Add(MakeButton("Открыть", (s, e) => OpenSlots()));
            // Each array holds a property name, a header and a width. The name also names the
            // column and binds it to the TimeRow property of that name, and with
            // AutoGenerateColumns off the grid shows only these five.
            foreach (String[] column in new[] { new[] { "VisitTime", "Дата и время записи на прием", "180" }, new[] { "Service", "Услуга", "250" },
                new[] { "Slots", "Количество слотов", "120" }, new[] { "Free", "Свободно", "80" }, new[] { "Applications", "Заявления", "200" } })
                _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column[0], Name = column[0], HeaderText = column[1], Width = Int32.Parse(column[2]) });
            // A double click on the header row has RowIndex -1 and is ignored.
            _grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenSlots(); };
            Controls.Add(_grid);
            // The panel is added after the grid so that docking lays it out first at the top, and
            // the filling grid takes the space left below it.
            Controls.Add(panel);
            RefreshRows();
        }

        private static Button MakeButton(String caption, EventHandler click)
        {
            Button button = new Button { Text = caption, AutoSize = true };
            button.Click += click;
            return button;
        }

        private EPGUSlotServiceType Service
        {
            get { return _service.SelectedItem as EPGUSlotServiceType; }
        }

        private TimeRow SelectedRow
        {
            get { return _grid.CurrentRow == null ? null : _grid.CurrentRow.DataBoundItem as TimeRow; }
        }

        public void RefreshRows()
        {
            if (Service == null)
                return;
            List<EPGUSlotsScheduleView> slots;
            using (UnitOfWork unit = new UnitOfWork(false))
            {
                slots = new EPGUSlotsScheduleShowViewDAO(unit).GetByPeriod(_from.Value, _to.Value, Current.Inspectorate_Id, Service.Id);
            }
            // Slots are grouped by VisitTime in the order the DAO returns them. For example, three
            // slots at one time, one of which carries a PguId, give Slots 3, Free 2 and
            // Applications set to that one number. The service name and service type Id come from
            // the group's first slot.
            _grid.DataSource = slots.GroupBy(x => x.VisitTime).Select(g => new TimeRow
            {
                VisitTime = g.Key,
                Service = g.First().ServiceName,
                Slots = g.Count(),
                Free = g.Count(x => String.IsNullOrEmpty(x.PguId)),
                Applications = String.Join(", ", g.Where(x => !String.IsNullOrEmpty(x.PguId)).Select(x => x.PguId)),
                ServiceType_Id = g.First().ServiceType_Id,
            }).ToList();
        }

        /// <summary>
        /// Adds slots on the day of the selected time, or on the first day of the interval.
        /// </summary>
        private void AddWorkingTime()
        {
            if (Service == null)
                return;
            EPGUSlotsScheduleAddNewWinForm form = new EPGUSlotsScheduleAddNewWinForm(Service.IdCode);
            // New slots go on the date of the selected time or, with no row selected, on the start
            // date of the interval; the time of day is dropped.
            form.SetDayForAdd(SelectedRow != null ? SelectedRow.VisitTime.Date : _from.Value.Date);
            // Whenever the add form calls this, every slot in its createdList is created and then
            // saved with a single SaveChanges in a fresh unit of work; a null list creates
            // nothing.
            form.GetListSlotsSchedulesMethod = () =>
            {
                using (UnitOfWork unit = new UnitOfWork(false))
                {
                    EPGUSlotsScheduleDAO dao = new EPGUSlotsScheduleDAO(unit);
                    foreach (SlotsSchedule slot in form.createdList ?? new List<SlotsSchedule>())
                        dao.Create(slot);
                    unit.SaveChanges();
                }
            };
            form.ShowDialog(this);
            // ShowDialog blocks until the add form closes, so the grid reloads afterwards whether
            // or not anything was saved.
            RefreshRows();
        }

        private void OpenSlots()
        {
            TimeRow row = SelectedRow;
            if (row == null || Service == null)
                return;
            EPGUSlotsScheduleShowDataWinForm form = new EPGUSlotsScheduleShowDataWinForm();
            form.FormClosed += (s, e) => RefreshRows();
            // The slot list receives the visit time, the row's service type Id and the selected
            // service's IdCode as its properties. Reloading on FormClosed shows any slots that
            // were booked or freed there.
            form.Execute(DataFormExecuteType.Page, null, row.VisitTime, row.ServiceType_Id, Service.IdCode);
        }
    }
}
