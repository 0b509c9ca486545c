/*
 * Lists ЕПГУ service types in a five-column grid. EPGUServiceTypeDataViewModel receives the
 * execute type, this form as its view and the opening properties, and gets from EditForm the form
 * that edits one type.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public class EPGUServiceTypeDataWinForm : AbstractDataWinForm<EPGUServiceType>, IDataView<EPGUServiceType>
    {
        public EPGUServiceTypeDataWinForm()
        {
            Text = "Виды услуг ЕПГУ";
            AddColumn("ServiceCode", "Код услуги", 170);
            AddColumn("Name", "Наименование", 250);
            AddColumn("ServiceGroup", "Группа услуг", 90);
            AddColumn("ConsiderationPeriod", "Период рассмотрения", 150);
            AddColumn("ImplementationPeriod", "Период оказания услуги", 160);
        }

        /// <summary>
        /// Each read makes a new edit form, so no edit state carries over from one opening to the
        /// next.
        /// </summary>
        public IExecutableForm<EPGUServiceType> EditForm
        {
            get { return new EPGUServiceTypeEditWinForm(); }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            return new EPGUServiceTypeDataViewModel(executeType, this, properties);
        }
    }
}
