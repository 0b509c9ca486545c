using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Picks the inspectorate an application is redirected to.
    /// </summary>
    public class SelectInspectorateWinForm : Form
    {
        private readonly ComboBox _inspectorates;

        public SelectInspectorateWinForm()
        {
            Text = "Выбор инспекции";
            Width = 420;
            Height = 140;
            StartPosition = FormStartPosition.CenterParent;
            _inspectorates = new ComboBox { Name = "cbInspectorate", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            using (UnitOfWork context = new UnitOfWork(false))
                _inspectorates.Items.AddRange(new InspectorateDAO(context).GetAll().Where(x => x.RegionCode == Current.RegionCode).OrderBy(x => x.Code).Cast<Object>().ToArray());
            Button ok = new Button { Name = "btnOk", Text = "Выбрать", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                Inspectorate selected = _inspectorates.SelectedItem as Inspectorate;
                if (selected == null)
                    return;
                Inspectorate = selected.Code;
                if (GetInspectorateMethod != null)
                    GetInspectorateMethod();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(_inspectorates);
            Controls.Add(ok);
        }

        /// <summary>
        /// Called when an inspectorate is chosen; Inspectorate then holds its code.
        /// </summary>
        public Action GetInspectorateMethod { get; set; }

        public Int32 Inspectorate { get; private set; }
    }
}
