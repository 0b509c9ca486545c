using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// The payments of GIS GMP found for an application (the list the edit forms open).
    /// Until the GIS GMP part brings its list form here it shows the payments as a plain list.
    /// </summary>
    public class EPGUStatementGISGMPPaymentDataWinForm : Form, IExecutableDataForm<GISGMPPayment>
    {
        public EPGUStatementGISGMPPaymentDataWinForm()
        {
            Text = "Платежи ГИС ГМП по заявлению";
            Width = 600;
            Height = 300;
            StartPosition = FormStartPosition.CenterParent;
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<GISGMPPayment> afterExecute = null, params object[] properties)
        {
            List<GISGMPPayment> payments = properties != null && properties.Length > 0 ? properties[0] as List<GISGMPPayment> : null;
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = payments ?? new List<GISGMPPayment>() });
            ShowDialog();
        }
    }
}
