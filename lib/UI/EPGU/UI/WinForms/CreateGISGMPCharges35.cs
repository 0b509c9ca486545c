using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Region 35's own form of charges for an application.
    /// Stands in until src/UI/WinForms/CreateGISGMPCharges35.cs is built (it needs the GIS GMP
    /// order service of that region): then this file goes. It says what the form would do.
    /// </summary>
    public class CreateGISGMPCharges35
    {
        public void Execute(IEPGUStatementForGISGMP statement, Boolean isEdit)
        {
            MessageBox.Show((isEdit ? "Создание" : "Просмотр") + " начислений региона 35 по заявлению " + statement, "Начисления ГИС ГМП");
        }
    }
}
