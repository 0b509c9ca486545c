using System;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// The number of the certificate (or declaration) of conformity to ask the accreditation
    /// register about; reported through its method when the user confirms.
    /// </summary>
    public class RosAccreditationQueryWinForm : Form
    {
        private readonly TextBox _number = new TextBox { Name = "NumberCertificate", Dock = DockStyle.Top };
        private readonly Button _ok = new Button { Text = "Запросить", Dock = DockStyle.Bottom };

        public RosAccreditationQueryWinForm()
        {
            Text = "Запрос сертификата соответствия";
            Width = 360;
            Height = 130;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(_number);
            Controls.Add(new Label { Text = "Номер сертификата (декларации)", Dock = DockStyle.Top });
            Controls.Add(_ok);
            _ok.Click += (s, e) =>
            {
                NumberCertificate = _number.Text;
                if (GetNumberMethod != null)
                    GetNumberMethod();
                DialogResult = DialogResult.OK;
            };
        }

        public String NumberCertificate { get; private set; }

        public delegate void GetNumber();

        public GetNumber GetNumberMethod { get; set; }
    }
}
