/*
 * Adds the all-kinds application menu items and builds the all-kinds list form.
 * AddApplicationItems puts four items under the applications menu and one under the dictionaries
 * menu. Each item's lambda builds a new form on every click and runs it as a page.
 * NewStatementDataWinForm is public and static, so it needs no window instance, and it is used
 * twice here: once for the plain list and once inside the overdue list.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddApplicationItems()
        {
            AddItem(Menu("Заявления"), "Заявления (все виды)", () => NewStatementDataWinForm().Execute(DataFormExecuteType.Page));
            // The overdue list gets a freshly built all-kinds list as its constructor argument.
            // Opening it therefore builds two forms, the outer overdue form and the inner list,
            // and neither is shared with the item above.
            AddItem(Menu("Заявления"), "Просроченные заявления", () => new EPGUOverdueStatementDataWinForm(NewStatementDataWinForm()).Execute(DataFormExecuteType.Page));
            AddItem(Menu("Заявления"), "Реестр документов МФЦ", () => new EPGURegisterMFCDocumentsDataWinForm().Execute(DataFormExecuteType.Page));
            AddItem(Menu("Заявления"), "Отправленные заявления", () => new EPGUSentStatementDataWinForm().Execute(DataFormExecuteType.Page));
            // Menu finds the dictionaries menu by its caption or creates it. The constructor calls
            // AddApplicationItems before it adds its own three dictionary items, so this item is
            // the first entry in that menu.
            AddItem(Menu("Справочники"), "Примечания к статусам заявлений", () => new EPGUStatementStatusNoteDataWinForm().Execute(DataFormExecuteType.Page));
        }

        /// <summary>
        /// The list of the applications of every kind, with the forms of the registration,
        /// stealing, certificates, pledge, checkup, charges, owners and attractions modules handed
        /// in as stand-ins, and each kind's list as the start makes it.
        /// </summary>
        public static EPGUStatementDataWinForm NewStatementDataWinForm()
        {
            // Arguments are positional. Most are lambdas of the same shape, such as the many
            // HostForm<OperationView> factories that differ only in their title, so swapping two
            // of them still compiles and only position tells the constructor which is which. Each
            // lambda, and each New...DataWinForm method passed as a method group, is a delegate,
            // so nothing is built until the list invokes it, and every invocation builds a new
            // object. The certificate issue list has no factory method here and is built inline
            // around a physical-person owner form.
            return new EPGUStatementDataWinForm(
                () => new HostForm<OperationView>("Операция регистрации машины"),
                () => new HostForm<OperationView>("Операция временной регистрации машины"),
                () => new HostForm<OperationView>("Операция выдачи временного разрешения"),
                () => new HostForm<OperationView>("Операция изменения данных машины"),
                () => new HostForm<OperationView>("Операция снятия машины с учёта"),
                () => new HostForm<CarView>("Карточка машины"),
                () => new HostForm<Stealing>("Угон машины"),
                () => new HostForm<StealingSpecialDocument>("Особая отметка розыска"),
                () => new HostForm<CommonCertificateOperation>("Операция выдачи удостоверения"),
                () => new HostForm<MortgageOperation>("Операция регистрации залога"),
                () => new HostForm<OperationView>("Операция"),
                ChargeForm,
                () => new HostForm<CheckupRegisteredCarOperation>("Операция технического осмотра"),
                () => new HostForm<TempRegistrationView>("Технический осмотр машины другой инспекции"),
                () => new HostForm<CarView>("Технический осмотр группы машин"),
                () => new HostForm<PersonView>("Владелец и его операции"),
                () => new HostForm<OperationView>("Реестр операций регистрации машин"),
                () => new HostForm<CheckupOperationView>("Реестр операций технического осмотра"),
                () => new HostForm<TempRegistrationView>("Реестр технических осмотров машин других инспекций"),
                () => new HostForm<OperationView>("Реестр удостоверений"),
                () => new HostForm<OperationView>("Реестр временных удостоверений"),
                () => new HostForm<OperationView>("Реестр операций выдачи временных разрешений"),
                () => new HostForm<OperationView>("Реестр операций временной регистрации"),
                () => new HostForm<OperationView>("Реестр операций залога"),
                () => new HostForm<OperationView>("Реестр операций"),
                () => new HostForm<OperationView>("Реестр операций снятия с учёта"),
                () => new HostForm<CarView>("Акт технического осмотра нескольких машин"),
                () => new HostForm<TradingOrganizationIssueWaybill>("Накладная выдачи бланков"),
                () => new HostForm<OperationView>("Выдача транзитных номеров"),
                () => new HostForm<AttractionOperation>("Операция регистрации аттракциона"),
                () => new HostForm<AttractionDeregistrationOperation>("Операция снятия аттракциона с учёта"),
                () => new HostForm<AttractionView>("Реестр аттракционов"),
                () => new HostForm<AttractionDeregistrationOperationView>("Реестр операций снятия аттракционов с учёта"),
                NewCarRegistrationStatementDataWinForm,
                () => new EPGUCertificateIssueStatementDataWinForm(() => new HostForm<PhysicalPerson>("Владелец — физическое лицо")),
                NewMortgageStatementDataWinForm,
                NewPretentionComissionDataWinForm,
                NewTechnicalEstimationDataWinForm,
                NewCarCheckupStatementDataWinForm,
                NewAttractionStatementDataWinForm);
        }
    }
}
