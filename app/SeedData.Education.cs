/*
 * Seeds education licence applications as part of the SeedData class. It edits the
 * EducationLicense service type, adds one portal application directly, and adds one hand-entered
 * application with two programmes. It does not call SaveChanges itself, unlike the Load methods of
 * the separate seed classes.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.Start
{
    public static partial class SeedData
    {
        /// <summary>
        /// Education licence applications of the district inspectorate: one from the portal and one
        /// entered by hand, with its education programmes; the service is offered to juridical
        /// persons.
        /// </summary>
        private static void LoadEducation(UnitOfWork context, Int64 regionCode)
        {
            // Looks in the set's Local collection and filters by ServiceCode alone. Single throws
            // if Local holds no EducationLicense type or more than one.
            EPGUServiceType service = context.DbSet<EPGUServiceType>().Local.Single(x => x.ServiceCode == "EducationLicense");
            service.IsJuridical = true;
            service.ShortDescription = "Лицензия на образовательную деятельность";
            service.ThemeCode = "07";

            DateTime today = DateTime.Today;
            // The portal application is added straight away and gets no programmes.
            context.DbSet<EPGUEducationLicenseStatement>().Add(new EPGUEducationLicenseStatement
            {
                PguId = "1000000101", ServiceCode = "EducationLicense", Inspectorate = 2, CreatedInspectorate = 2,
                StatementDate = today.AddDays(-3), NotFromPortal = false, UserId = "-", TypeDeclarant = "-",
                JuridicalName = "ООО \"Учебный центр\"", JuridicalInn = "7600000001", JuridicalKpp = "760001001", JuridicalOgrn = "1027600000001",
                JuridicalActivityType = 1, JuridicalRegion = "Ярославская обл.", JuridicalCity = "Ярославль", JuridicalStreet = "ул. Свободы", JuridicalHouseNumber = "10",
                JuridicalRegionFact = "Ярославская обл.", JuridicalCityFact = "Ярославль", JuridicalStreetFact = "ул. Свободы", JuridicalHouseNumberFact = "10",
                IsEmpoweredPerson = false, LicenseIssueMethod = "Лично",
            });
            // Built in a variable so its programmes can be attached before it is added. The PguId
            // embeds the current year, so in year N it reads "2-01-07[N]/1". The payment sum is
            // kept as the text "7500.00", with a payment date one day before the application.
            var manual = new EPGUEducationLicenseStatement
            {
                PguId = "2-01-07[" + today.Year + "]/1", ServiceCode = "EducationLicense", Inspectorate = 2, CreatedInspectorate = 2,
                StatementDate = today.AddDays(-1), NotFromPortal = true, UserId = "-", TypeDeclarant = "-",
                JuridicalName = "АНО ДПО \"Автошкола\"", JuridicalInn = "7600000002", JuridicalKpp = "760001002", JuridicalOgrn = "1027600000002",
                JuridicalActivityType = 2, JuridicalRegion = "Ярославская обл.", JuridicalCity = "Ярославль", JuridicalStreet = "ул. Победы", JuridicalHouseNumber = "3",
                JuridicalRegionFact = "Ярославская обл.", JuridicalCityFact = "Ярославль", JuridicalStreetFact = "ул. Победы", JuridicalHouseNumberFact = "3",
                IsEmpoweredPerson = false, LicenseIssueMethod = "Лично", PaymentType = 1, PaymentNumber = "15", PaymentSum = "7500.00", PaymentDate = today.AddDays(-2),
            };
            // DocIndex numbers the programmes from 1 within this application.
            manual.EPGUEducationInfo.Add(new EPGUEducationInfo { DocIndex = 1, Code = "01", Name = "Подготовка трактористов", Category = "B, C", EducationType = "Очная", StudentCount = 20 });
            manual.EPGUEducationInfo.Add(new EPGUEducationInfo { DocIndex = 2, Code = "02", Name = "Подготовка машинистов экскаваторов", Category = "E", EducationType = "Очно-заочная", StudentCount = 12 });
            // The application is added after both programmes are attached to it.
            context.DbSet<EPGUEducationLicenseStatement>().Add(manual);
        }
    }
}
