using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Залогодержатель: a company of the dictionary of pledgees.
    /// </summary>
    public class MortgageCompany : DomainObject
    {
        public String Name { get; set; }
    }
}
