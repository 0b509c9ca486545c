using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.BLL.Attraction
{
    /// <summary>
    /// Аттракционы реестра: a registered ride is its registration operation; its deregistration
    /// operation, if any, gives the date it left the register.
    /// </summary>
    public class AttractionViewBLL
    {
        private readonly UnitOfWorkBase _context;
        private readonly List<String> _userRights;

        public AttractionViewBLL(List<String> userRights, UnitOfWorkBase context)
        {
            _userRights = userRights;
            _context = context;
        }

        /// <summary>
        /// The ride registered under the plate number, the factory number or the certificate
        /// (series and number as one text), in the inspectorate (any when null); null when none.
        /// </summary>
        public AttractionView GetAttractionByGrzOrWorkNumberOrSvr(String grz, String workNumber, String svr, Int64? inspectorate_Id)
        {
            IQueryable<AttractionOperation> items = _context.DbSet<AttractionOperation>();
            if (inspectorate_Id != null)
                items = items.Where(x => x.Inspectorate_Id == inspectorate_Id);
            AttractionOperation found = items.ToList().FirstOrDefault(x =>
                (!String.IsNullOrEmpty(grz) && x.Grz == grz)
                || (!String.IsNullOrEmpty(workNumber) && x.WorkNumber == workNumber)
                || (!String.IsNullOrWhiteSpace(svr) && (x.SvrSerie + " " + x.SvrNumber).Trim() == svr.Trim()));
            if (found == null)
                return null;
            AttractionDeregistrationOperation deregistration = _context.DbSet<AttractionDeregistrationOperation>().FirstOrDefault(x => x.Attraction_Id == found.Id);
            PersonView person = found.Person_Id == null ? null : new PersonViewDAO(_context).GetById(found.Person_Id.Value);
            return new AttractionView
            {
                Id = found.Id,
                Attraction_Id = found.Id,
                IssuedGRZ = found.Grz,
                WorkNumber = found.WorkNumber,
                PguId = found.PguId,
                RegistrationDate = found.OperationDate,
                DeregistrationDate = deregistration == null ? null : deregistration.OperationDate,
                PersonNumber = person == null || person.Number == null ? 0 : person.Number.Value,
            };
        }
    }
}
