using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddCertificateIssueItems()
        {
            AddItem(Menu("Заявления"), "Заявления на выдачу удостоверения тракториста-машиниста", () => OpenCertificateIssueStatements());
        }

        /// <summary>
        /// The list of certificate issue applications, opened outside the register, with the
        /// stand-ins for the certificates, owners and GIS GMP modules' forms.
        /// </summary>
        public static EPGUCertificateIssueStatementDataWinForm OpenCertificateIssueStatements()
        {
            var form = new EPGUCertificateIssueStatementDataWinForm(() => new HostForm<PhysicalPerson>("Владелец — физическое лицо"));
            form.Execute(DataFormExecuteType.Page, null,
                (OpenCertificateFormDelegate)(() => new HostForm<CommonCertificateOperation>("Операция выдачи удостоверения")),
                ChargeForm,
                (OpenRegisterCertificateDataWinFormDelegate)(() => new HostForm<OperationView>("Реестр удостоверений")),
                true);
            return form;
        }
    }
}
