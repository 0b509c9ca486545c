/*
 * Shows the application number, request time and result text of one SMEV request in a read-only
 * scrolling text box, as a modal dialog.
 */
using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// A request to SMEV and its answer.
    /// </summary>
    public class SMEVQuestionWinForm : Form
    {
        private readonly TextBox _text = new TextBox { Name = "tbResult", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public SMEVQuestionWinForm()
        {
            Text = "Запрос СМЭВ";
            Width = 600;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(_text);
        }

        /// <summary>
        /// Shows the request; nothing when there is none.
        /// </summary>
        public void Execute(SMEVQuestion question)
        {
            if (question == null)
                return;
            // Placeholder 3 is the line break, and a blank line separates the header from the
            // text; ResultText is shown, with ShortResultText used when it is null.
            _text.Text = String.Format("Заявление: {0}{3}Дата запроса: {1:dd.MM.yyyy HH:mm}{3}{3}{2}",
                question.PguId, question.CreateDate, question.ResultText ?? question.ShortResultText, Environment.NewLine);
            ShowDialog();
        }
    }
}
