/*
 * Adds the attraction applications menu item and builds the attraction list form from twelve
 * delegates. The static factory is also handed, as a method group, to the all-kinds list, so both
 * menu paths build the form the same way.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddAttractionItems()
        {
            AddItem(Menu("Заявления"), "Заявления на регистрацию аттракционов", () => NewAttractionStatementDataWinForm().Execute(DataFormExecuteType.Page));
        }

        /// <summary>
        /// The list of attraction applications, with the forms of the attractions, charges and
        /// owners modules and the attractions module's dictionaries handed in as stand-ins.
        /// </summary>
        public static EPGUAttractionStatementDataWinForm NewAttractionStatementDataWinForm()
        {
            // The first five arguments are operation, charge and register forms, the next two are
            // owner forms for a physical and a juridical person, and the last four are attraction
            // dictionaries. The order must follow the constructor's parameters.
            return new EPGUAttractionStatementDataWinForm(
                () => new HostForm<AttractionOperation>("Операция регистрации аттракциона"),
                () => new HostForm<AttractionDeregistrationOperation>("Операция снятия аттракциона с учёта"),
                ChargeForm,
                () => new HostForm<AttractionView>("Реестр аттракционов"),
                () => new HostForm<AttractionDeregistrationOperationView>("Реестр операций снятия аттракционов с учёта"),
                () => new HostForm<PhysicalPerson>("Владелец — физическое лицо"),
                () => new HostForm<JuridicalPerson>("Владелец — юридическое лицо"),
                () => new HostForm<AttractionMark>("Марки аттракционов"),
                () => new HostForm<AttractionSupplier>("Поставщики аттракционов"),
                () => new HostForm<Tenant>("Арендаторы аттракционов"),
                () => new HostForm<AttractionInstallationPosition>("Места установки аттракционов"));
        }
    }
}
