/*
 * Dialog that loads all inspectorates, ordered by code, into a drop-down showing their names.
 * Выбрать stores the selected inspectorate's code in Inspectorate, calls GetInspectorateMethod if
 * set and closes with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Picks an inspectorate of the region and reports its code through GetInspectorateMethod.
    /// </summary>
    public class SelectInspectorateWinForm : Form
    {
        private readonly ComboBox _list = new ComboBox { Name = "Inspectorate", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button _ok = new Button { Text = "Выбрать", Dock = DockStyle.Bottom };

        public SelectInspectorateWinForm()
        {
            Text = "Выбор инспекции";
            Width = 400;
            Height = 130;
            StartPosition = FormStartPosition.CenterParent;
            using (var uow = new UnitOfWork(false))
            {
                // ToList reads the rows before the unit of work is disposed, so the binding never
                // queries the database later.
                _list.DataSource = uow.DbSet<Inspectorate>().OrderBy(x => x.Code).ToList();
            }
            _list.DisplayMember = "Name";
            _list.ValueMember = "Code";
            Controls.Add(_list);
            Controls.Add(_ok);
            _ok.Click += (s, e) =>
            {
                // With an empty list SelectedValue is null, and the click is ignored.
                if (_list.SelectedValue == null)
                    return;
                // SelectedValue is the inspectorate's Code (ValueMember), unboxed as Int32; the
                // cast throws if Code is of another type.
                Inspectorate = (Int32)_list.SelectedValue;
                if (GetInspectorateMethod != null)
                    GetInspectorateMethod();
                DialogResult = DialogResult.OK;
            };
        }

        public delegate void GetInspectorate();

        public GetInspectorate GetInspectorateMethod { get; set; }

        /// <summary>
        /// Code of the chosen inspectorate.
        /// </summary>
        public Int32 Inspectorate { get; private set; }
    }
}
