using System;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Stand-in for the charges form of region 35 (src/UI/WinForms/CreateGISGMPCharges35.cs,
    /// brought in by the GIS GMP part): drop this file when that part lands.
    /// </summary>
    public class CreateGISGMPCharges35
    {
        public void Execute(Object statement, Boolean isEdit)
        {
            MessageBox.Show("Начисления региона 35 делает часть ГИС ГМП модуля.", "Начисления");
        }
    }
}
