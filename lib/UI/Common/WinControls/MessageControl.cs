using System.Windows.Forms;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// A line of a form that tells the user something, e.g. that masks of fields were removed.
    /// </summary>
    public class MessageControl : Label
    {
        public void SetMessageByEnum(MaskMessageType message)
        {
            Text = message == MaskMessageType.MaskRemoved ? "Маски полей сняты: значения не соответствуют формату" : "";
            Visible = message != MaskMessageType.None;
        }
    }
}
