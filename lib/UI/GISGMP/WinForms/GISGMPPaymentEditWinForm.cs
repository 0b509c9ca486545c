/*
 * Shows one stored GIS GMP payment read-only. Execute loads the payment by the item's id in its
 * own unit of work, lays out caption and value pairs in a two-column table, and then shows the
 * form modally.
 */
using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.GISGMP.WinForms
{
    /// <summary>
    /// Карточка платежа of the payments module: shows a stored payment.
    /// </summary>
    public class GISGMPPaymentEditWinForm : AbstractWinForm, IExecutableForm<GISGMPPaymentView>
    {
        public void Execute(ExecuteType executeType, GISGMPPaymentView item, AfterExecuteAction<GISGMPPaymentView> afterExecute = null, params Object[] properties)
        {
            GISGMPPaymentView payment;
            using (var unitOfWork = new UnitOfWork(true))
                payment = new GISGMPPaymentViewDAO(unitOfWork).GetById(item.Id);
            Text = "Платёж ГИС ГМП";
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            Add(table, "UniquePaymentNumber", "УПНО", payment.UniquePaymentNumber);
            Add(table, "SupplierBillID", "УИН начисления", payment.SupplierBillID);
            // String.Format turns a null date into empty text, and the amount is written with the
            // current culture's decimal separator.
            Add(table, "BillDate", "Дата платежа", String.Format("{0:dd.MM.yyyy}", payment.BillDate));
            Add(table, "Payment", "Сумма, руб.", String.Format("{0:0.00}", payment.Payment));
            Add(table, "PayerName", "Плательщик", payment.PayerName);
            Add(table, "PayerIdentifier", "Идентификатор плательщика", payment.PayerIdentifier);
            Controls.Add(table);
            Width = 520;
            Height = 220;
            ShowDialog();
        }

        /// <summary>
        /// Each call adds a caption and then a read-only box, which the two-column table places
        /// side by side as one row.
        /// </summary>
        private static void Add(TableLayoutPanel table, String name, String caption, String value)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true });
            table.Controls.Add(new TextBox { Name = name, Text = value, ReadOnly = true, Width = 300 });
        }
    }
}
