/*
 * Shows a modal dialog that creates one payment document for an owner and stores it. Execute reads
 * positional properties: 0 is the owner view, 2 the payment type, 3 the sum, 4 the date and 5 the
 * document number. Index 1 is not read. The Сохранить handler validates the input, writes the
 * PaymentDocument in its own UnitOfWork and closes the form. After the dialog returns, the
 * caller's callback gets a PersonPaymentView that carries only the new Id. The explicit interface
 * method forwards the typed call to the object-typed Execute.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.Payment.WinForms
{
    /// <summary>
    /// Платёжный документ: a new payment document of an owner, filled from what the caller hands
    /// in (the owner, the document's type, the payment type, sum, date and number); Сохранить
    /// stores it as a PaymentDocument and hands it to the caller's afterExecute.
    /// </summary>
    public class PaymentDocumentEditWinForm : IExecutableForm<PersonPaymentView>
    {
        public void Execute(ExecuteType executeType, Object item, Object afterExecute, params Object[] properties)
        {
            // ElementAtOrDefault gives null for an index past the end, so a short properties array
            // leaves the matching fields blank instead of throwing.
            Object person = properties.ElementAtOrDefault(0);
            var allPerson = person as AllPersonView;
            var personView = person as PersonView;
            // The owner number comes from an AllPersonView, or from a PersonView whose Number has
            // a value. Any other owner gives 0, which is still stored as PersonNumber.
            Int64 personNumber = allPerson != null ? allPerson.Number : personView != null && personView.Number != null ? personView.Number.Value : 0;
            // An AllPersonView shows its FullName and a PersonView its Name. Anything else leaves
            // the read-only owner box empty.
            String personName = allPerson != null ? allPerson.FullName : personView != null ? personView.Name : null;
            Object paymentType = properties.ElementAtOrDefault(2);

            using (Form form = new Form { Text = "Платёжный документ", Width = 420, Height = 230, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
                TextBox owner = Field(layout, "Владелец", "teOwner", personName);
                owner.ReadOnly = true;
                // Convert.ToString turns a missing number or sum into an empty string, so the box
                // starts empty.
                TextBox number = Field(layout, "Номер документа", "teNumber", Convert.ToString(properties.ElementAtOrDefault(5)));
                TextBox sum = Field(layout, "Сумма", "teSum", Convert.ToString(properties.ElementAtOrDefault(3)));
                Object date = properties.ElementAtOrDefault(4);
                // A missing value, or one that is not a DateTime, falls back to today.
                var paymentDate = new DateTimePicker { Name = "dePaymentDate", Format = DateTimePickerFormat.Short, Value = date is DateTime ? (DateTime)date : DateTime.Today, Dock = DockStyle.Fill };
                layout.Controls.Add(new Label { Text = "Дата платежа", AutoSize = true });
                layout.Controls.Add(paymentDate);
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                var cancel = new Button { Name = "btnCancel", Text = "Отмена", DialogResult = DialogResult.Cancel };
                var save = new Button { Name = "btnOk", Text = "Сохранить" };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(save);
                form.Controls.Add(layout);
                form.Controls.Add(buttons);
                form.CancelButton = cancel;
                PaymentDocument saved = null;
                save.Click += (s, e) =>
                {
                    Decimal value;
                    // Commas become dots before the parse with the invariant culture, so both
                    // "1234,50" and "1234.50" give 1234.50. A blank number or an unparsable sum
                    // shows a warning and keeps the dialog open.
                    if (String.IsNullOrWhiteSpace(number.Text) || !Decimal.TryParse(sum.Text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                    {
                        MessageBox.Show("Укажите номер документа и сумму.", form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    saved = new PaymentDocument
                    {
                        PersonNumber = personNumber, Number = number.Text.Trim(), Sum = value, PaymentDate = paymentDate.Value.Date,
                        PaymentType = paymentType == null ? (Int64?)null : Convert.ToInt64(paymentType),
                    };
                    // The row is written before the form closes, so saved holds the stored entity
                    // by the time the callback reads its Id.
                    using (UnitOfWork context = new UnitOfWork())
                    {
                        context.DbSet<PaymentDocument>().Add(saved);
                        context.SaveChanges();
                    }
                    form.DialogResult = DialogResult.OK;
                };
                form.ShowDialog();
                // afterExecute arrives as Object, so a callback of any other delegate type fails
                // the as-cast and is not called.
                var after = afterExecute as AfterExecuteAction<PersonPaymentView>;
                if (saved != null && after != null)
                    after(new PersonPaymentView { Id = saved.Id });
            }
        }

        /// <summary>
        /// Adds a caption label and then a filled text box as the next two cells of the two-column
        /// layout, so each call fills one row in call order.
        /// </summary>
        private static TextBox Field(TableLayoutPanel layout, String caption, String name, String value)
        {
            var box = new TextBox { Name = name, Text = value, Dock = DockStyle.Fill };
            layout.Controls.Add(new Label { Text = caption, AutoSize = true });
            layout.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Lets callers typed on IExecutableForm&lt;PersonPaymentView&gt; open the same dialog.
        /// item is passed on but never read.
        /// </summary>
        void IExecutableForm<PersonPaymentView>.Execute(ExecuteType executeType, PersonPaymentView item, AfterExecuteAction<PersonPaymentView> afterExecute, params Object[] properties)
        {
            Execute(executeType, item, afterExecute, properties);
        }
    }
}
