/*
 * Adds region options 187 and 188 with value "0" unless that code already exists, then saves them
 * in one SaveChanges call.
 */
using System;
using System.Linq;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the status form: the region options it reads when a status is saved.
    /// </summary>
    public static class SeedDataStatusForm
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            AddOption(context, 187, "Обязательное примечание к статусу отказа", "0");
            AddOption(context, 188, "Обязательное примечание к статусу успешного окончания обработки", "0");
            context.SaveChanges();
        }

        private static void AddOption(UnitOfWork context, Int32 number, String name, String value)
        {
            // Local is checked first so that an option added earlier in the same unit of work, but
            // not yet saved, is not added a second time.
            if (!context.DbSet<RegionOption>().Local.Any(x => x.Code == number) && !context.DbSet<RegionOption>().Any(x => x.Code == number))
                context.DbSet<RegionOption>().Add(new RegionOption { Code = number, Name = name, ValueData = value });
        }
    }
}
