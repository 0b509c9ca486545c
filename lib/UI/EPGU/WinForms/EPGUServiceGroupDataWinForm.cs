/*
 * Lists the portal's service groups by code and name. The view model is built from the execute
 * type and properties as passed in, and EditForm returns a new group edit form on every read.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public class EPGUServiceGroupDataWinForm : AbstractDataWinForm<EPGUServiceGroup>, IDataView<EPGUServiceGroup>
    {
        public EPGUServiceGroupDataWinForm()
        {
            Text = "Группы услуг ЕПГУ";
            AddColumn("Code", "Код", 80);
            AddColumn("Name", "Наименование", 400);
        }

        public IExecutableForm<EPGUServiceGroup> EditForm
        {
            get { return new EPGUServiceGroupEditWinForm(); }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            return new EPGUServiceGroupDataViewModel(executeType, this, properties);
        }
    }
}
