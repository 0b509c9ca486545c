// Stands in for WPF's file dialogs (Microsoft.Win32 in PresentationFramework) under Mono: the
// status form's "attach document" opens one; here it is shown through the WinForms dialog.
using System;
using System.IO;

namespace Microsoft.Win32
{
    public abstract class CommonDialog
    {
        public bool? ShowDialog()
        {
            return RunDialog();
        }

        protected abstract bool RunDialog();
    }

    public abstract class FileDialog : CommonDialog
    {
        public string FileName { get; set; } = string.Empty;

        public string SafeFileName
        {
            get { return Path.GetFileName(FileName ?? string.Empty); }
        }

        public string Filter { get; set; }

        public string InitialDirectory { get; set; }
    }

    public sealed class OpenFileDialog : FileDialog
    {
        public bool Multiselect { get; set; }

        public Stream OpenFile()
        {
            return new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        protected override bool RunDialog()
        {
            using (var dialog = new System.Windows.Forms.OpenFileDialog { Multiselect = Multiselect, Filter = Filter, InitialDirectory = InitialDirectory, FileName = FileName })
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;
                // There is no FileNames property, so with Multiselect only the first chosen file
                // comes back.
                FileName = dialog.FileName;
                return true;
            }
        }
    }
}
