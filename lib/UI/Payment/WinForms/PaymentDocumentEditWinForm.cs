using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.Payment.WinForms
{
    /// <summary>
    /// The payment document form of the payments module, which this program does not hold: it
    /// says which document the program would open and with what.
    /// </summary>
    public class PaymentDocumentEditWinForm : IExecutableForm<PaymentDocument>
    {
        /// <summary>
        /// What the last call asked for; the message shows the same.
        /// </summary>
        public static String LastCall { get; private set; }

        public void Execute(ExecuteType executeType, PaymentDocument item, AfterExecuteAction<PaymentDocument> afterExecute = null, params object[] properties)
        {
            LastCall = String.Format("Платёжный документ ({0}): {1}", executeType,
                properties == null ? "" : String.Join(", ", properties.Select(p => Convert.ToString(p))));
            MessageBox.Show("Здесь программа открыла бы форму модуля платежей: " + LastCall, "Платёжный документ");
        }
    }
}
