using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.UI.ViewModels
{
    /// <summary>
    /// Бланк ПСМ в заявлении изготовителя: edits one row of the application's list of blanks. The
    /// row stays in the application's form; the application's Save writes its rows.
    /// </summary>
    public class EPGUIssueBlankToManufacturerPSMEditViewModel : AbstractEditViewModel<EPGUIssueBlankToManufacturerPSM, EPGUIssueBlankToManufacturerPSMDAO, IEditView>
    {
        public EPGUIssueBlankToManufacturerPSMEditViewModel(ExecuteType executeType, EPGUIssueBlankToManufacturerPSM item, EPGUIssueBlankToManufacturer statement, IEditView view)
            : base(executeType, item, view)
        {
            if (Model.EPGUIssueBlankToManufacturer == null)
            {
                Model.EPGUIssueBlankToManufacturer = statement;
                Model.EPGUIssueBlankToManufacturerId = statement.Id;
            }
        }

        /// <summary>
        /// The row is the one the application's form holds (it may not be saved yet): it is not
        /// read again.
        /// </summary>
        protected override void ReloadAndFill(EPGUIssueBlankToManufacturerPSM item)
        {
            Model = item;
        }

        /// <summary>
        /// Nothing is written here: the row goes back to the application's form.
        /// </summary>
        protected override void SaveChanges()
        {
        }
    }
}
