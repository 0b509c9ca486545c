using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Удостоверение тракториста-машиниста, приложенное к заявлению на технический осмотр: its
    /// serie, number, who issued it and when, edited from the application's list of licences.
    /// </summary>
    public class EPGUCheckupTrakMashEditWinForm : DictionaryEditWinForm<EPGUCheckupTrakMash>, IEPGUCheckupTrakMashEditView
    {
        public EPGUCheckupTrakMashEditWinForm()
        {
            Text = "Удостоверение тракториста-машиниста";
            Height = 300;
        }

        protected override IAbstractEditViewModel<EPGUCheckupTrakMash> CreateEditViewModel(ExecuteType executeType, EPGUCheckupTrakMash item, object[] properties)
        {
            var viewModel = new EPGUCheckupTrakMashEditViewModel(executeType, item, this, properties);
            Bind(viewModel);
            AddTextField("Серия", "TrakMashSerie");
            AddTextField("Номер", "TrakMashNumber");
            AddTextField("Кем выдано", "TrakMashIssued");
            AddTextField("Дата выдачи", "TrakMashIssueDate");
            return viewModel;
        }
    }
}
