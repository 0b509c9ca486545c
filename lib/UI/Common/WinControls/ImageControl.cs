using System;
using System.IO;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The scanned copies of one kind of document: how many there are, and a button that adds the
    /// copy of a file.
    /// </summary>
    public class ImageControl : UserControl
    {
        private readonly Label _count = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly Button _add = new Button { Text = "Добавить копию", Dock = DockStyle.Right, Width = 110 };
        private ImageControlViewModel _viewModel;

        public ImageControl()
        {
            Height = 24;
            _add.Click += (s, e) => AddCopy();
            Controls.Add(_count);
            Controls.Add(_add);
        }

        /// <summary>Where the form gives the control the room of a small button only, the button takes it all, captioned "+".</summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            _add.Width = Math.Min(110, Width);
            _add.Text = Width < 110 ? "+" : "Добавить копию";
        }

        public ImageControlViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                ShowCount();
            }
        }

        private void AddCopy()
        {
            if (_viewModel == null || _viewModel.IsReadOnly)
                return;
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Изображения и PDF|*.jpg;*.jpeg;*.png;*.bmp;*.pdf|Все файлы|*.*" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                _viewModel.AddImage(File.ReadAllBytes(dialog.FileName), Path.GetExtension(dialog.FileName).TrimStart('.'));
            }
            ShowCount();
        }

        private void ShowCount()
        {
            _count.Text = _viewModel == null ? "" : "Копий: " + _viewModel.ImagesEPGU.Count;
            _add.Enabled = _viewModel != null && !_viewModel.IsReadOnly;
        }
    }
}
