/*
 * Returns every Mark row sorted by Name and shows it as a one-column pick list in the shared grid
 * dialog of NSIDataWinForm.
 */
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.UI.NSI.WinForms
{
    /// <summary>
    /// Марки: the pick list of the machines' marks.
    /// </summary>
    public class MarkDataWinForm : NSIDataWinForm<Mark>
    {
        public MarkDataWinForm()
            : base("Марки", "Name", "Марка")
        {
        }

        protected override List<Mark> Load(UnitOfWork context)
        {
            // Runs inside the short-lived UnitOfWork that Execute opens. ToList materializes the
            // rows before that context is disposed.
            return context.DbSet<Mark>().OrderBy(x => x.Name).ToList();
        }
    }
}
