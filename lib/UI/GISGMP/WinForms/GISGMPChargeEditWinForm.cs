/*
 * Creates or shows one GIS GMP charge. In add mode properties[0] is the new charge, and an
 * optional payment group in properties[3] picks a budget code, with its name and price, before the
 * fields are filled. In any other mode the charge is read from the database by the item's id and
 * every field is read-only. Save is enabled only when adding: it writes the field texts back,
 * stores the charge and then sends it to the payments service through SMEVAgent. Amounts are held
 * in hundredths of a rouble and shown in roubles.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.GISGMP.WinForms
{
    /// <summary>
    /// Карточка начисления of the payments module. Opened to add, it gets the new charge (and the
    /// payment group in the fourth place); saving stores the charge and registers it with the
    /// payments service, which gives it its UIN. Opened on a stored charge, it shows it.
    /// </summary>
    public class GISGMPChargeEditWinForm : AbstractWinForm, IExecutableForm<GISGMPChargeView>
    {
        private GISGMPCharge _charge;
        /// <summary>
        /// The table has two columns, and each Field call adds a caption in the first and its box
        /// in the second, so controls go in pairs to keep the rows aligned.
        /// </summary>
        private readonly TableLayoutPanel _table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };

        public GISGMPChargeEditWinForm()
        {
            Text = "Начисление ГИС ГМП";
            Width = 560;
            Height = 320;
            Controls.Add(_table);
        }

        private TextBox Field(String name, String caption, String value, Boolean readOnly)
        {
            var box = new TextBox { Name = name, Text = value, ReadOnly = readOnly, Width = 340 };
            _table.Controls.Add(new Label { Text = caption, AutoSize = true });
            _table.Controls.Add(box);
            return box;
        }

        public void Execute(ExecuteType executeType, GISGMPChargeView item, AfterExecuteAction<GISGMPChargeView> afterExecute = null, params Object[] properties)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                if (executeType == ExecuteType.Add)
                {
                    _charge = (GISGMPCharge)properties[0];
                    // The payment group is optional: an array of four or fewer items, or a null in
                    // the fourth place, skips the budget-code lookup.
                    Int64? paymentGroupId = properties.Length > 3 ? (Int64?)properties[3] : null;
                    if (paymentGroupId.HasValue)
                    {
                        // The budget code of the asked payment group, with its fee, for the application's service.
                        EPGUStatementView statement = new EPGUStatementViewDAO(unitOfWork).GetByPguId(_charge.PguId);
                        String serviceCode = statement == null ? null : statement.ServiceCode;
                        // All codes of the group are loaded and ranked 0 for one whose ServiceCode
                        // equals the application's, 1 for one equal to the charge's current KBK,
                        // and 2 for the rest. The first after this stable sort wins, so ties keep
                        // the database order. With no application found, serviceCode is null and
                        // codes with no service code rank 0.
                        Kbk kbk = unitOfWork.DbSet<Kbk>().Where(x => x.PaymentGroup_Id == paymentGroupId.Value).ToList()
                            .OrderBy(x => x.ServiceCode == serviceCode ? 0 : x.Code == _charge.KBK ? 1 : 2).FirstOrDefault();
                        if (kbk != null)
                        {
                            _charge.KBK = kbk.Code;
                            _charge.BillBillFor = kbk.Name;
                            if (kbk.Price.HasValue)
                                _charge.BillTotalAmount = kbk.Price.Value * 100L;
                        }
                    }
                }
                else
                    _charge = new GISGMPChargeDAO(unitOfWork).GetById(item.Id);
            }
            Boolean readOnly = executeType != ExecuteType.Add;
            TextBox payer = Field("PayerName", "Плательщик", _charge.PayerName, readOnly);
            TextBox payerIdentifier = Field("PayerIdentifier", "Идентификатор плательщика", _charge.PayerIdentifier, readOnly);
            TextBox kbkCode = Field("KBK", "КБК", _charge.KBK, readOnly);
            // Hundredths are shown as roubles with two decimals and a point, so 15000 becomes
            // 150.00; a missing amount gives an empty box.
            TextBox sum = Field("BillTotalAmount", "Сумма, руб.", _charge.BillTotalAmount.HasValue ? (_charge.BillTotalAmount.Value / 100m).ToString("0.00", CultureInfo.InvariantCulture) : "", readOnly);
            TextBox billFor = Field("BillBillFor", "Назначение платежа", _charge.BillBillFor, readOnly);
            Field("BillSupplierBillID", "УИН", _charge.BillSupplierBillID, true);
            Field("ChangeStatusText", "Статус", _charge.ChangeStatusText, true);
            var save = new Button { Name = "btnSave", Text = "Сохранить", Enabled = !readOnly };
            save.Click += (s, e) =>
            {
                Decimal rub;
                // A comma is turned into a point so that both separators parse under the invariant
                // culture: 150,5 reads as 150.5.
                if (!Decimal.TryParse(sum.Text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out rub))
                {
                    ShowMessage("Неверная сумма начисления");
                    return;
                }
                _charge.PayerName = payer.Text;
                _charge.PayerIdentifier = payerIdentifier.Text;
                _charge.KBK = kbkCode.Text;
                // The cast drops any fraction past two decimals: 150.505 becomes 15050.
                _charge.BillTotalAmount = (Int64)(rub * 100m);
                _charge.BillBillFor = billFor.Text;
                using (var unitOfWork = new UnitOfWork(false))
                {
                    // The charge is stored and saved before it is sent, so its record is kept even
                    // when the service refuses it.
                    new GISGMPChargeDAO(unitOfWork).Create(_charge);
                    unitOfWork.SaveChanges();
                }
                // When AddCharge returns false, the user sees the charge's ChangeStatusText, yet
                // the dialog still closes with OK.
                if (!new SMEVAgent().AddCharge(_charge))
                    ShowMessage("Начисление сохранено, но не принято сервисом ГИС ГМП: " + _charge.ChangeStatusText);
                DialogResult = DialogResult.OK;
            };
            _table.Controls.Add(save);
            ShowDialog();
            // The callback gets a view holding only the id, and it is skipped while the charge's
            // Id is 0.
            if (afterExecute != null && _charge.Id != 0)
                afterExecute(new GISGMPChargeView { Id = _charge.Id });
        }
    }
}
