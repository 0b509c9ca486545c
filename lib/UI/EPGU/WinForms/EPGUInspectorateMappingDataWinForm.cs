/*
 * Lists mappings of territorial bodies to portal codes in three columns. A fresh edit form is
 * created on each EditForm read, and the execute type and properties go unchanged to the view
 * model.
 */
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
            AddColumn("Inspectorate", "Территориальный орган", 300);
            AddColumn("EPGUCode", "Код на портале", 120);
            AddColumn("Note", "Примечание", 300);
        }

        public IExecutableForm<EPGUInspectorateMapping> EditForm
        {
            get { return new EPGUInspectorateMappingEditWinForm(); }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // properties are passed through whole rather than unpacked here.
            return new EPGUInspectorateMappingDataViewModel(executeType, this, properties);
        }
    }
}
