using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddMortgageItems()
        {
            AddItem(Menu("Заявления"), "Заявления на регистрацию залога", () => NewMortgageStatementDataWinForm().Execute(DataFormExecuteType.Page));
        }

        /// <summary>
        /// The list of pledge registration applications, with the forms of the registration,
        /// charges and owners modules handed in as stand-ins.
        /// </summary>
        public static EPGUMortgageStatementDataWinForm NewMortgageStatementDataWinForm()
        {
            return new EPGUMortgageStatementDataWinForm(
                () => new HostForm<MortgageOperation>("Операция регистрации залога"),
                ChargeForm,
                () => new HostForm<OperationView>("Реестр операций залога"),
                () => new HostForm<PhysicalPerson>("Владелец — физическое лицо"),
                () => new HostForm<JuridicalPerson>("Владелец — юридическое лицо"),
                () => new HostForm<MortgageCompany>("Залогодержатели"));
        }
    }
}
