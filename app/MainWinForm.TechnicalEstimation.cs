using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddTechnicalEstimationItems()
        {
            AddItem(Menu("Заявления"), "Заявления на выдачу экспертного заключения", () => NewTechnicalEstimationDataWinForm().Execute(DataFormExecuteType.Page));
        }

        /// <summary>
        /// The list of technical estimation applications, with the forms of the operations, cars,
        /// stealing, charges and owners modules handed in as stand-ins.
        /// </summary>
        public static EPGUTechnicalEstimationDataWinForm NewTechnicalEstimationDataWinForm()
        {
            // Each call builds a new list form, and each lambda makes a fresh HostForm every time
            // the list calls it.
            return new EPGUTechnicalEstimationDataWinForm(
                () => new HostForm<OperationView>("Операция"),
                () => new HostForm<CarView>("Карточка машины"),
                () => new HostForm<Stealing>("Угон"),
                ChargeForm,
                () => new HostForm<OperationView>("Реестр операций"),
                () => new HostForm<PhysicalPerson>("Владелец — физическое лицо"),
                () => new HostForm<JuridicalPerson>("Владелец — юридическое лицо"),
                () => new HostForm<InsuranceCompany>("Страховые компании"));
        }
    }
}
