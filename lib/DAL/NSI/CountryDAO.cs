/*
 * Reads countries; GetByCode finds a country by its numeric CountryCode, not by its Id, and
 * returns the first match or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    /// <summary>
    /// Страны.
    /// </summary>
    public class CountryDAO : AbstractDAO<Country>
    {
        public CountryDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public Country GetByCode(Int64 code)
        {
            return Set.FirstOrDefault(x => x.CountryCode == code);
        }
    }
}
