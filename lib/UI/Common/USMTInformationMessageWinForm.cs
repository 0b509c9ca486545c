/*
 * Shows a register answer in a modal, read-only window that Execute builds in code.
 */
using System;
using System.Windows.Forms;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.Common
{
    /// <summary>
    /// Ответ УСМТ на запрос по заявлению: the request and the answer's text, shown for reading.
    /// </summary>
    public class USMTInformationMessageWinForm : Form, IExecutableForm<USMTInformationMessage>
    {
        public void Execute(ExecuteType executeType, USMTInformationMessage item, AfterExecuteAction<USMTInformationMessage> afterExecute = null, params object[] properties)
        {
            Text = "Ответ УСМТ";
            Width = 520;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            // The text is the request, a new line, the answer date as dd.MM.yyyy HH:mm, a new
            // line, then the answer. A null item gives an empty box, and a null date gives an
            // empty line.
            Controls.Add(new TextBox
            {
                Name = "ResultText", Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical,
                Text = item == null ? "" : String.Format("{0}{1}{2:dd.MM.yyyy HH:mm}{1}{3}", item.RequestText, Environment.NewLine, item.ResultDate, item.ResultText),
            });
            // Blocks until the user closes the window.
            ShowDialog();
        }
    }
}
