using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddTimeResolutionItems()
        {
            AddItem(Menu("Заявления"), "Заявления на выдачу временного разрешения", () => OpenTimeResolutionStatements());
        }

        /// <summary>
        /// The list of time resolution applications, opened outside the register, with the
        /// stand-ins for the certificates and GIS GMP modules' forms.
        /// </summary>
        public static EPGUTimeResolutionIssueStatementDataWinForm OpenTimeResolutionStatements()
        {
            var form = new EPGUTimeResolutionIssueStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page, null,
                (OpenTimeResolutionFormDelegate)(() => new HostForm<OperationView>("Операция выдачи временного разрешения")),
                ChargeForm,
                (OpenRegisterTimeResolutionDataWinFormDelegate)(() => new HostForm<OperationView>("Реестр операций выдачи временных разрешений")),
                true);
            return form;
        }
    }
}
