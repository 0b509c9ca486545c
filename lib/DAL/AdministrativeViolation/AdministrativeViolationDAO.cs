using System;
using System.Data.Entity;
using System.Linq;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.AdministrativeViolation
{
    public class AdministrativeViolationDAO : AbstractDAO<IS.GTNExpert.Core.Data.AdministrativeViolation>
    {
        public AdministrativeViolationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The unpaid fines of a person as text to show, or null when there are none.
        /// </summary>
        public String CheckPersonViolations(Int64 personId)
        {
            var fines = Set.Where(x => x.Person_Id == personId && !x.IsPaid).OrderBy(x => x.ViolationDate).ToList();
            if (fines.Count == 0)
                return null;
            return "У заявителя имеются неоплаченные штрафы:" + Environment.NewLine
                + String.Join(Environment.NewLine, fines.Select(x => String.Format("{0:dd.MM.yyyy} {1}: {2:0.00} руб.", x.ViolationDate, x.Article, x.FineSum)));
        }

        /// <summary>
        /// The violations of a person with their decisions.
        /// </summary>
        public System.Collections.Generic.List<IS.GTNExpert.Core.Data.AdministrativeViolation> AdministrativeViolationViolationByPersonId(Int64 personId)
        {
            return Set.Include("AdministrationViolationDecision").Where(x => x.Person_Id == personId).ToList();
        }
    }
}
