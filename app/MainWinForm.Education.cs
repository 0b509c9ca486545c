using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddEducationLicenseItems()
        {
            AddItem(Menu("Заявления"), "Заявления на лицензию на образовательную деятельность", () => OpenEducationLicenseStatements());
        }

        /// <summary>
        /// The list of education licence applications, opened outside the register, with the
        /// stand-ins for the registration and GIS GMP modules' forms.
        /// </summary>
        public static EPGUEducationLicenseStatementDataWinForm OpenEducationLicenseStatements()
        {
            var form = new EPGUEducationLicenseStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page, null,
                (OpenOperationFormDelegate)(() => new HostForm<OperationView>("Операция")),
                ChargeForm,
                (OpenRegisterOperationDataWinFormDelegate)(() => new HostForm<OperationView>("Реестр операций")),
                true);
            return form;
        }
    }
}
