/*
 * Adds the vehicle registration applications menu item and builds the registration list form from
 * nineteen delegates. The factory is also passed to the all-kinds list.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddCarRegistrationItems()
        {
            AddItem(Menu("Заявления"), "Заявления на регистрацию машин", () => NewCarRegistrationStatementDataWinForm().Execute(DataFormExecuteType.Page));
        }

        /// <summary>
        /// The list of vehicle registration applications, with the forms of the registration,
        /// stealing, owners and charges modules handed in as stand-ins.
        /// </summary>
        public static EPGUCarRegistrationStatementDataWinForm NewCarRegistrationStatementDataWinForm()
        {
            // Ten of these nineteen arguments are HostForm<OperationView> factories that differ
            // only in title, so the constructor tells them apart by position alone. The general
            // operations register comes first here, while in the all-kinds list the same kind of
            // register appears near the end. Keep each argument at the position its parameter
            // expects.
            return new EPGUCarRegistrationStatementDataWinForm(
                () => new HostForm<OperationView>("Реестр операций"),
                () => new HostForm<OperationView>("Операция регистрации машины"),
                () => new HostForm<OperationView>("Операция временной регистрации машины"),
                () => new HostForm<OperationView>("Операция изменения данных машины"),
                () => new HostForm<OperationView>("Операция снятия машины с учёта"),
                () => new HostForm<CarView>("Карточка машины"),
                () => new HostForm<Stealing>("Угон машины"),
                () => new HostForm<StealingSpecialDocument>("Особая отметка розыска"),
                ChargeForm,
                () => new HostForm<PersonView>("Владелец и его операции"),
                () => new HostForm<OperationView>("Реестр операций регистрации машин"),
                () => new HostForm<OperationView>("Реестр операций временной регистрации"),
                () => new HostForm<OperationView>("Реестр операций снятия с учёта"),
                () => new HostForm<OperationView>("Операция"),
                () => new HostForm<OperationView>("Выдача транзитных номеров"),
                () => new HostForm<PhysicalPerson>("Владелец — физическое лицо"),
                () => new HostForm<JuridicalPerson>("Владелец — юридическое лицо"),
                () => new HostForm<InsuranceCompany>("Страховые компании"),
                () => new HostForm<LeasingCompany>("Лизинговые компании"));
        }
    }
}
