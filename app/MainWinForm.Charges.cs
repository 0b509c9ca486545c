using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.UI.GISGMP.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        /// <summary>
        /// The charge form of the payments module, handed to the lists as their charge delegate.
        /// </summary>
        public static OpenGISGMPChargeFormDelegate ChargeForm
        {
            get { return () => new GISGMPChargeEditWinForm(); }
        }
    }
}
