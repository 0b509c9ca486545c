/*
 * Returns every OriginFactory row sorted by Name and shows it as a one-column pick list in the
 * shared grid dialog of NSIDataWinForm.
 */
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.UI.NSI.WinForms
{
    /// <summary>
    /// Заводы-изготовители: the pick list of the origin factories.
    /// </summary>
    public class OriginFactoryDataWinForm : NSIDataWinForm<OriginFactory>
    {
        public OriginFactoryDataWinForm()
            : base("Заводы-изготовители", "Name", "Завод-изготовитель")
        {
        }

        protected override List<OriginFactory> Load(UnitOfWork context)
        {
            // Runs inside the UnitOfWork opened by Execute, and ToList loads the rows before that
            // context closes.
            return context.DbSet<OriginFactory>().OrderBy(x => x.Name).ToList();
        }
    }
}
