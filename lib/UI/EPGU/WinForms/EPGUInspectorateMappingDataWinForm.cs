using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public class EPGUInspectorateMappingDataWinForm : AbstractDataWinForm<EPGUInspectorateMapping>, IDataView<EPGUInspectorateMapping>
    {
        public EPGUInspectorateMappingDataWinForm()
        {
            Text = "Сопоставление территориальных органов";
        }

        public IExecutableForm<EPGUInspectorateMapping> EditForm
        {
            get { return new EPGUInspectorateMappingEditWinForm(); }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            return new EPGUInspectorateMappingDataViewModel(executeType, this, properties);
        }
    }
}
