using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.Payment.WinForms
{
    /// <summary>
    /// Stand-in for the payment document form of the payment module, which this program does not
    /// hold: it says which document the program would open and with what.
    /// </summary>
    public class PaymentDocumentEditWinForm : IExecutableForm<PersonPaymentView>
    {
        public static String LastCall { get; private set; }

        public void Execute(ExecuteType executeType, Object item, Object afterExecute, params Object[] properties)
        {
            LastCall = executeType + ": " + String.Join(", ", properties.Select(p => Convert.ToString(p)));
            MessageBox.Show("Здесь программа открыла бы платёжный документ модуля платежей: " + LastCall, "Платёжный документ");
        }

        void IExecutableForm<PersonPaymentView>.Execute(ExecuteType executeType, PersonPaymentView item, AfterExecuteAction<PersonPaymentView> afterExecute, params Object[] properties)
        {
            Execute(executeType, item, afterExecute, properties);
        }
    }
}
