/*
 * Asks for an INN and an OGRN and, when the button is clicked, stores both texts and then calls
 * whichever callbacks are set, the INN one first. The texts are stored before either callback
 * runs, so a callback can read both properties.
 */
using System;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// The INN and OGRN to ask the federal licence register about; each is reported through its
    /// method when the user confirms.
    /// </summary>
    public class FederalLicenseQueryWinForm : Form
    {
        private readonly TextBox _inn = new TextBox { Name = "INN", Dock = DockStyle.Top };
        private readonly TextBox _ogrn = new TextBox { Name = "OGRN", Dock = DockStyle.Top };
        private readonly Button _ok = new Button { Text = "Запросить", Dock = DockStyle.Bottom };

        public FederalLicenseQueryWinForm()
        {
            Text = "Запрос лицензии";
            Width = 360;
            Height = 170;
            StartPosition = FormStartPosition.CenterParent;
            // WinForms docks controls in reverse order of adding, so these Top-docked controls
            // show from top to bottom as the ИНН label, its box, the ОГРН label and its box.
            Controls.Add(_ogrn);
            Controls.Add(new Label { Text = "ОГРН", Dock = DockStyle.Top });
            Controls.Add(_inn);
            Controls.Add(new Label { Text = "ИНН", Dock = DockStyle.Top });
            Controls.Add(_ok);
            _ok.Click += (s, e) =>
            {
                INN = _inn.Text;
                OGRN = _ogrn.Text;
                if (GetINNMethod != null)
                    GetINNMethod();
                if (GetOGRNMethod != null)
                    GetOGRNMethod();
                // Setting DialogResult closes the modal dialog with OK; the texts are not checked,
                // so empty values pass through.
                DialogResult = DialogResult.OK;
            };
        }

        public String INN { get; private set; }

        public String OGRN { get; private set; }

        public delegate void GetINN();

        public delegate void GetOGRN();

        public GetINN GetINNMethod { get; set; }

        public GetOGRN GetOGRNMethod { get; set; }
    }
}
