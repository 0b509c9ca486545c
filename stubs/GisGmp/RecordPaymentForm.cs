// Part of the payments service stand-in: records a payment in its store by hand, as a payer's bank
// would report it to the service.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace GisGmpService
{
    public class RecordPaymentForm : Form
    {
        public RecordPaymentForm()
        {
            Text = "Сервис ГИС ГМП (стенд): внести платёж";
            Width = 460;
            Height = 220;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            TextBox uin = Field(table, "SupplierBillID", "УИН начисления");
            TextBox payer = Field(table, "PayerIdentifier", "Идентификатор плательщика");
            TextBox payerName = Field(table, "PayerName", "Плательщик");
            TextBox sum = Field(table, "Amount", "Сумма, руб.");
            var record = new Button { Name = "btnRecord", Text = "Внести" };
            record.Click += (s, e) =>
            {
                Decimal rub;
                if (!Decimal.TryParse(sum.Text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out rub) || rub <= 0)
                {
                    MessageBox.Show(this, "Неверная сумма", Text);
                    return;
                }
                try
                {
                    GisGmpPayment payment = new GisGmpServer().RecordPayment(uin.Text.Trim().Length == 0 ? null : uin.Text.Trim(),
                        payer.Text.Trim(), payerName.Text.Trim(), (Int64)(rub * 100m), DateTime.Now);
                    MessageBox.Show(this, "Платёж внесён: " + payment.PaymentId, Text);
                    DialogResult = DialogResult.OK;
                }
                catch (GisGmpException ex)
                {
                    MessageBox.Show(this, ex.Message, Text);
                }
            };
            table.Controls.Add(record);
            Controls.Add(table);
        }

        private static TextBox Field(TableLayoutPanel table, String name, String caption)
        {
            var box = new TextBox { Name = name, Width = 260 };
            table.Controls.Add(new Label { Text = caption, AutoSize = true });
            table.Controls.Add(box);
            return box;
        }
    }
}
