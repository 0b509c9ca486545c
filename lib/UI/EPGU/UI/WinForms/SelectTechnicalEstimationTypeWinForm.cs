/*
 * Dialog listing all operation types ordered by code, showing their names. Выбрать stores the
 * selected type's Id in OperationType, calls GetOperationTypeMethod if set and closes with OK.
 * With nothing selected the click does nothing. As an AbstractWinForm it opens centred on its
 * parent and stays on screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Выбор вида технической оценки: the operation type picked is handed back through
    /// GetOperationTypeMethod when the inspector presses Выбрать.
    /// </summary>
    public class SelectTechnicalEstimationTypeWinForm : AbstractWinForm
    {
        public Action GetOperationTypeMethod;

        public Int64 OperationType { get; private set; }

        public SelectTechnicalEstimationTypeWinForm()
        {
            Text = "Вид технической оценки";
            Width = 420;
            Height = 300;
            var list = new ListBox { Name = "OperationTypes", Dock = DockStyle.Fill, DisplayMember = "Name" };
            using (var unitOfWork = new UnitOfWork(true))
                list.Items.AddRange(new OperationTypeDAO(unitOfWork).GetAll().OrderBy(x => x.Code).Cast<Object>().ToArray());
            var select = new Button { Name = "btnSelect", Text = "Выбрать", Dock = DockStyle.Bottom };
            select.Click += (s, e) =>
            {
                var type = list.SelectedItem as OperationType;
                if (type == null)
                    return;
                // The type's Id is reported, not its Code used for ordering.
                OperationType = type.Id;
                if (GetOperationTypeMethod != null)
                    GetOperationTypeMethod();
                DialogResult = DialogResult.OK;
            };
            // The list (Fill) is added before the button (Bottom), so the button is docked first
            // and the list takes the remaining space.
            Controls.Add(list);
            Controls.Add(select);
        }
    }
}
