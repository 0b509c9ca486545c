using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.NSI.WinForms
{
    /// <summary>
    /// Модели двигателей (a list of another module; see NSIHostForm).
    /// </summary>
    public class EngineModelDataWinForm : NSIHostForm<EngineModel>
    {
        public EngineModelDataWinForm()
            : base("Модели двигателей")
        {
        }
    }
}
