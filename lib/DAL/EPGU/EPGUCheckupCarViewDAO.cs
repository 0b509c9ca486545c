/*
 * Builds the display row of one machine from a checkup application. It loads the machine by key
 * and finds its application's PguId. It then checks whether any Operation carries that PguId,
 * copies the machine's fields one by one into an EPGUCheckupCarView and sets a checkup result text
 * from that check. It reads through the unit of work it is given and never saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the machines of a checkup application, built from the machines' table.
    /// </summary>
    public class EPGUCheckupCarViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUCheckupCarViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The row of the machine: its numbers and documents, and its checkup result — carried
        /// out once an operation was made for its application, not carried out before.
        /// </summary>
        public EPGUCheckupCarView GetCheckupCar(Int64 id)
        {
            // Find looks the row up by primary key. An unknown id returns null, not an empty row.
            EPGUCheckupCar car = _context.DbSet<EPGUCheckupCar>().Find(id);
            if (car == null)
                return null;
            // A machine with no linked application gets a null pguId, which makes done false.
            String pguId = car.EPGUCarCheckupStatement == null ? null : car.EPGUCarCheckupStatement.PguId;
            // Any operation with the same PguId counts as carried out. For example, PguId "77"
            // with one matching Operation gives "Проведён"; with none it gives "Не проводился".
            Boolean done = pguId != null && _context.DbSet<IS.GTNExpert.Core.Data.Operation>().Any(x => x.PguId == pguId);
            // Each field is copied by hand, so a new property on EPGUCheckupCar shows in the row
            // only once it is added here.
            return new EPGUCheckupCarView
            {
                Id = car.Id,
                CarName = car.CarName,
                Color = car.Color,
                DocIndex = car.DocIndex,
                EPGUCarCheckupStatement_Id = car.EPGUCarCheckupStatement_Id,
                EngineNumber = car.EngineNumber,
                Grz = car.Grz,
                GrzFromOperation = car.GrzFromOperation,
                IssueYear = car.IssueYear,
                MainAxleNumber = car.MainAxleNumber,
                Mark = car.Mark,
                MedicalCertificateIssueDate = car.MedicalCertificateIssueDate,
                MedicalCertificateIssued = car.MedicalCertificateIssued,
                MedicalCertificateNumber = car.MedicalCertificateNumber,
                OriginFactory = car.OriginFactory,
                OsagoEndDate = car.OsagoEndDate,
                OsagoInsuranceCompany = car.OsagoInsuranceCompany,
                OsagoNumber = car.OsagoNumber,
                OsagoSerie = car.OsagoSerie,
                OsagoStartDate = car.OsagoStartDate,
                OtherAxleNumbers = car.OtherAxleNumbers,
                PaymentDate = car.PaymentDate,
                PaymentNumber = car.PaymentNumber,
                PaymentSum = car.PaymentSum,
                PaymentType = car.PaymentType,
                PsmIssueDate = car.PsmIssueDate,
                PsmIssued = car.PsmIssued,
                PsmNumber = car.PsmNumber,
                PsmSerie = car.PsmSerie,
                SvrIssueDate = car.SvrIssueDate,
                SvrIssued = car.SvrIssued,
                SvrNumber = car.SvrNumber,
                SvrSerie = car.SvrSerie,
                TransmissionNumber = car.TransmissionNumber,
                VIN = car.VIN,
                WorkNumber = car.WorkNumber,
                CheckupResult = done ? "Проведён" : "Не проводился",
            };
        }
    }
}
