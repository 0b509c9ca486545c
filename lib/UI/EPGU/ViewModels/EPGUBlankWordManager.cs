using System;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Prints of the applications.
    /// </summary>
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// The receipt of an application's number: number, MFC code, date and the inspector who
        /// took it.
        /// </summary>
        public static void PrintNumber(String pguId, String mfcCode, DateTime? statementDate, String inspectorInitialsName)
        {
            String text = String.Format("Заявление № {0}{1}{4}Дата: {2:dd.MM.yyyy}{4}Принял: {3}",
                pguId, String.IsNullOrEmpty(mfcCode) ? "" : " (МФЦ " + mfcCode + ")", statementDate, inspectorInitialsName, Environment.NewLine);
            MessageBox.Show(text, "Номер заявления");
        }

        /// <summary>
        /// Отказ в предоставлении услуги by the application's refusal status; the blank is one of
        /// the printed blanks, which are not built yet.
        /// </summary>
        public static void PrintCertificateRefuse(IS.GTNExpert.Core.Data.EPGUStatementStatus status, IS.GTNExpert.Core.Data.EPGUStatementStatusType statusType, IS.GTNExpert.Platform.Core.Data.Inspector inspector)
        {
            throw new NotSupportedException("Печать отказа ещё не подключена: её приносит часть печатных бланков.");
        }
    }
}
