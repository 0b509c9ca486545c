/*
 * Adds the vehicle checkup applications menu item and builds the checkup list form. The same
 * static factory is passed to the all-kinds list, so both menu paths build it identically.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddCarCheckupItems()
        {
            AddItem(Menu("Заявления"), "Заявления на технический осмотр машин", () => NewCarCheckupStatementDataWinForm().Execute(DataFormExecuteType.Page));
        }

        /// <summary>
        /// The list of vehicle checkup applications, with the forms of the registration, owners,
        /// stealing, insurance and charges modules handed in as stand-ins.
        /// </summary>
        public static EPGUCarCheckupStatementDataWinForm NewCarCheckupStatementDataWinForm()
        {
            // ChargeForm comes first here, ninth in the registration list and third in the
            // attraction list, because each list's constructor fixes its own order.
            // CheckupRegisteredCarOperation appears twice, once for the operation and once for
            // printing an application covering several machines. CarView appears three times with
            // different titles, so only position separates these arguments.
            return new EPGUCarCheckupStatementDataWinForm(
                ChargeForm,
                () => new HostForm<CheckupRegisteredCarOperation>("Операция технического осмотра"),
                () => new HostForm<TempRegistrationView>("Технический осмотр машины другой инспекции"),
                () => new HostForm<CarView>("Технический осмотр группы машин"),
                () => new HostForm<PersonView>("Владелец и его операции"),
                () => new HostForm<CheckupOperationView>("Реестр операций технического осмотра"),
                () => new HostForm<TempRegistrationView>("Реестр технических осмотров машин других инспекций"),
                () => new HostForm<CarView>("Акт технического осмотра нескольких машин"),
                () => new HostForm<InsuranceCompany>("Страховые компании"),
                () => new HostForm<CheckupRegisteredCarOperation>("Печать заявления на технический осмотр нескольких машин"),
                () => new HostForm<CarView>("Карточка машины"),
                () => new HostForm<Stealing>("Угон"),
                () => new HostForm<StealingSpecialDocument>("Спецдокумент розыска"));
        }
    }
}
