/*
 * Adds the claims commission menu item, sets the shared callback that opens a person, and builds
 * the claims commission list from six delegates. The same factory is also passed to the all-kinds
 * list.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddPretentionComissionItems()
        {
            // The static callback is assigned with = rather than combined with +=, and this runs
            // each time a main window is built. When invoked with a person and a page, it opens a
            // new PersonView host in view mode, passing null as the third argument.
            ShowPersonCallback.CallbackEventHandler = (person, page) => new HostForm<PersonView>("Владелец").Execute(ExecuteType.View, person, null, page);
            AddItem(Menu("Заявления"), "Рассмотрение претензий комиссией", () => NewPretentionComissionDataWinForm().Execute(DataFormExecuteType.Page));
        }

        /// <summary>
        /// The list of claims commission applications, with the forms of the operations, charges
        /// and owners modules handed in as stand-ins.
        /// </summary>
        public static EPGUPretentionComissionDataWinForm NewPretentionComissionDataWinForm()
        {
            return new EPGUPretentionComissionDataWinForm(
                () => new HostForm<OperationView>("Операция"),
                ChargeForm,
                () => new HostForm<OperationView>("Реестр операций"),
                () => new HostForm<PhysicalPerson>("Владелец — физическое лицо"),
                () => new HostForm<JuridicalPerson>("Владелец — юридическое лицо"),
                () => new HostForm<InsuranceCompany>("Страховые компании"));
        }
    }
}
