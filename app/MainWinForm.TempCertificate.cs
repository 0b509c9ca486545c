using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddTempCertificateItems()
        {
            AddItem(Menu("Заявления"), "Заявления на выдачу временного удостоверения", () => OpenTempCertificateStatements());
        }

        /// <summary>
        /// The list of temporary certificate applications, opened outside the register, with the
        /// stand-ins for the certificates and GIS GMP modules' forms.
        /// </summary>
        public static EPGUTempCertificateIssueStatementDataWinForm OpenTempCertificateStatements()
        {
            var form = new EPGUTempCertificateIssueStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page, null,
                (OpenCertificateFormDelegate)(() => new HostForm<CommonCertificateOperation>("Операция выдачи удостоверения")),
                ChargeForm,
                (OpenRegisterTempCertificateDataWinFormDelegate)(() => new HostForm<OperationView>("Реестр временных удостоверений")),
                true);
            return form;
        }
    }
}
