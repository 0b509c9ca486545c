/*
 * Reads categories; GetByName returns the first category whose Name equals the given text exactly,
 * or null when none does.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class CategoryDAO : AbstractDAO<Category>
    {
        public CategoryDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public Category GetByName(String name)
        {
            return Set.FirstOrDefault(x => x.Name == name);
        }
    }
}
