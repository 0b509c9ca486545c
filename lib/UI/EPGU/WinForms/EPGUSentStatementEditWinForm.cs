/*
 * Shows one sent application read-only, with a button that displays the registry request and reply
 * sent with it. When CreateEditViewModel gets only a row carrying an Id, it first loads the full
 * record. It then fills a two-column table of captions and read-only text boxes from the view
 * model's model and adds the buttons. ShowSmevQuestionForm is the view side that puts a given
 * request and its reply in a modal window.
 */
using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Отправленное заявление: the record's data, and the registry request it went with.
    /// </summary>
    public class EPGUSentStatementEditWinForm : AbstractEditWinForm<EPGUSentStatementView>, IEPGUSentStatementEditView
    {
        private readonly TableLayoutPanel _fields;

        public EPGUSentStatementEditWinForm()
        {
            Text = "Отправленное заявление";
            Width = 560;
            Height = 320;
            // A fixed 180-pixel caption column, and a value column that takes the remaining width.
            _fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            _fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180));
            _fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(_fields);
        }

        protected override IAbstractEditViewModel<EPGUSentStatementView> CreateEditViewModel(ExecuteType executeType, EPGUSentStatementView item, object[] properties)
        {
            // The list hands over the row's Id: the record is read here, since the view model
            // shows what it is given.
            if (item != null && item.PguId == null)
            {
                using (var context = new DAL.Common.UnitOfWork(true))
                    item = new EPGUSentStatementViewDAO(context).GetById(item.Id) ?? item;
            }
            var viewModel = new EPGUSentStatementEditViewModel(executeType, item, this);
            EPGUSentStatementView model = viewModel.Model;
            AddField("Номер заявления", "PguId", model.PguId);
            AddField("Услуга", "ServiceName", model.ServiceName);
            // Dates are shown as day.month.year hours:minutes; a missing date shows as an empty
            // box.
            AddField("Дата создания", "CreateDate", model.CreateDate == null ? "" : model.CreateDate.Value.ToString("dd.MM.yyyy HH:mm"));
            AddField("Дата отправки", "SendDate", model.SendDate == null ? "" : model.SendDate.Value.ToString("dd.MM.yyyy HH:mm"));
            AddField("Статус отправки", "SendStatusName", model.SendStatusName);
            AddField("Ошибка", "ErrorText", model.ErrorText);

            // Buttons flow right to left, so the first one added, Закрыть, sits at the right edge
            // and the request button to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button close = new Button { Name = "btnClose", Text = "Закрыть", AutoSize = true };
            close.Click += (s, e) => Close();
            Button question = new Button { Name = "btnSmevQuestion", Text = "Просмотр запроса", AutoSize = true };
            question.Click += (s, e) =>
            {
                try
                {
                    viewModel.ShowSmevQuestion();
                }
                catch (ApplicationException ex)
                {
                    ShowMessage(ex.Message + (ex.InnerException == null ? "" : Environment.NewLine + ex.InnerException.Message), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                }
            };
            buttons.Controls.Add(close);
            buttons.Controls.Add(question);
            // Added after the filling table, so it sits further back in the z-order and is docked
            // first; the table then fills only the space left above it.
            Controls.Add(buttons);
            return viewModel;
        }

        private void AddField(String caption, String name, String value)
        {
            // The table fills row by row, so each caption and its box form one row.
            _fields.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            // A null value shows as an empty box.
            _fields.Controls.Add(new TextBox { Name = name, Text = value ?? "", ReadOnly = true, Dock = DockStyle.Fill });
        }

        public void ShowSmevQuestionForm(SMEVQuestion smev)
        {
            // A modal window owned by this form; the using block disposes it once it closes.
            using (Form form = new Form { Text = "Запрос СМЭВ", Width = 640, Height = 480, StartPosition = FormStartPosition.CenterParent })
            {
                TextBox text = new TextBox
                {
                    Name = "Question",
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    Dock = DockStyle.Fill,
                    Text = "Запрос от " + smev.CreateDate.ToString("dd.MM.yyyy HH:mm") + Environment.NewLine + (smev.RequestXml ?? "") + Environment.NewLine + Environment.NewLine
                        + "Ответ" + (smev.ResultDate == null ? "" : " от " + smev.ResultDate.Value.ToString("dd.MM.yyyy HH:mm")) + Environment.NewLine + (smev.ResultText ?? smev.ResultXml ?? "Ответ не получен"),
                };
                form.Controls.Add(text);
                form.ShowDialog(this);
            }
        }
    }
}
