using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.NSI.WinForms
{
    /// <summary>
    /// Заводы-изготовители (a list of another module; see NSIHostForm).
    /// </summary>
    public class OriginFactoryDataWinForm : NSIHostForm<OriginFactory>
    {
        public OriginFactoryDataWinForm()
            : base("Заводы-изготовители")
        {
        }
    }
}
