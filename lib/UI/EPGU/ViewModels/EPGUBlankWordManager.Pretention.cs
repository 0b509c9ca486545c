using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The print of a claims commission application.
    /// Stands in until src/ViewModels/EPGUBlankWordManager.13.cs is built with the other prints
    /// (it needs the report templates): then this file goes. It says what would be printed.
    /// </summary>
    public partial class EPGUBlankWordManager
    {
        public static void PrintLipetskPretentionComission(EPGUPretentionComissionArgument argument,
            String inspectorateShortPrintName, String inspectorInitialsName, Boolean removeCommas, String templatesType)
        {
            MessageBox.Show(String.Format("Здесь программа напечатала бы заявление № {0} ({1}, {2})",
                argument.statement.PguId, inspectorateShortPrintName, inspectorInitialsName), "Печать заявления");
        }
    }
}
