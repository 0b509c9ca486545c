using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.UI.NSI.WinForms
{
    /// <summary>
    /// Модели двигателей: the pick list of the engine models with their power and volume.
    /// </summary>
    public class EngineModelDataWinForm : NSIDataWinForm<EngineModel>
    {
        public EngineModelDataWinForm()
            : base("Модели двигателей", "Name", "Модель", "EnginePowerKW", "Мощность, кВт", "EnginePowerLS", "Мощность, л.с.", "EngineVolume", "Объём")
        {
        }

        protected override List<EngineModel> Load(UnitOfWork context)
        {
            return context.DbSet<EngineModel>().OrderBy(x => x.Name).ToList();
        }
    }
}
