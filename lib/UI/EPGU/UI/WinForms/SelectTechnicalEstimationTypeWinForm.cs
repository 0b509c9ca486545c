using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Picks the kind of technical estimation (an operation type) and reports it through
    /// GetOperationTypeMethod.
    /// </summary>
    public class SelectTechnicalEstimationTypeWinForm : Form
    {
        private readonly ComboBox _list = new ComboBox { Name = "OperationType", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button _ok = new Button { Text = "Выбрать", Dock = DockStyle.Bottom };

        public SelectTechnicalEstimationTypeWinForm()
        {
            Text = "Вид экспертизы";
            Width = 400;
            Height = 130;
            StartPosition = FormStartPosition.CenterParent;
            using (var uow = new UnitOfWork(false))
            {
                _list.DataSource = uow.DbSet<OperationType>().OrderBy(x => x.Name).ToList();
            }
            _list.DisplayMember = "Name";
            _list.ValueMember = "Id";
            Controls.Add(_list);
            Controls.Add(_ok);
            _ok.Click += (s, e) =>
            {
                if (_list.SelectedValue == null)
                    return;
                OperationType = (Int64)_list.SelectedValue;
                if (GetOperationTypeMethod != null)
                    GetOperationTypeMethod();
                DialogResult = DialogResult.OK;
            };
        }

        public Action GetOperationTypeMethod { get; set; }

        /// <summary>
        /// Id of the chosen operation type.
        /// </summary>
        public Int64 OperationType { get; private set; }
    }
}
