/*
 * Builds the whole starting data set for one region: two inspectorates with an inspector each, the
 * district's portal mapping, paid action types, eleven service groups and the service types. It
 * then hands the context to the part loaders in a fixed order and finally adds the region-wide
 * inspectorate. The first SaveChanges matters, because the part loaders query the database, which
 * sees only saved rows. The order of the parts matters as well, since later parts reuse or skip
 * what earlier ones add.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// What an empty database gets: the inspectorate, its inspector, the dictionaries the forms
    /// look up, and a few applications of each kind.
    /// </summary>
    public static partial class SeedData
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            // Main is the only inspectorate with IsMain true. Until code 0 is added at the end,
            // the district is the single non-main one, and parts find it by that or by Code 2.
            Inspectorate main = new Inspectorate
            {
                Code = 1, Name = "Гостехнадзор области", ShortPrintName = "Гостехнадзор", LongPrintName = "Инспекция гостехнадзора области",
                Address = "ул. Советская, 1", PhoneNumber = "(000) 000-00-00", BossPost = "Начальник инспекции", InitialBossName = "Петров П.П.",
                RegionCode = regionCode, IsMain = true,
            };
            Inspectorate district = new Inspectorate
            {
                Code = 2, Name = "Гостехнадзор района", ShortPrintName = "Гостехнадзор района", LongPrintName = "Инспекция гостехнадзора района",
                Address = "ул. Ленина, 5", PhoneNumber = "(000) 000-00-01", BossPost = "Главный инспектор", InitialBossName = "Сидоров С.С.",
                RegionCode = regionCode,
            };
            context.DbSet<Inspectorate>().Add(main);
            context.DbSet<Inspectorate>().Add(district);
            // Inspectors and the mapping refer to inspectorates by navigation, so their keys are
            // filled when the rows are saved.
            context.DbSet<Inspector>().Add(new Inspector { Login = "inspector", Surname = "Иванов", Firstname = "Иван", Patronymic = "Иванович", Post = "Государственный инспектор", Inspectorate = district });
            context.DbSet<Inspector>().Add(new Inspector { Login = "main", Surname = "Петров", Firstname = "Пётр", Patronymic = "Петрович", Post = "Начальник инспекции", Inspectorate = main });
            context.DbSet<EPGUInspectorateMapping>().Add(new EPGUInspectorateMapping { Inspectorate = district, EPGUCode = "10000001", Note = "Районная инспекция" });

            PaidActionType registration = new PaidActionType { Code = "01", Name = "Регистрация машины" };
            PaidActionType certificate = new PaidActionType { Code = "02", Name = "Выдача удостоверения" };
            PaidActionType checkup = new PaidActionType { Code = "03", Name = "Технический осмотр" };
            context.DbSet<PaidActionType>().AddRange(new[] { registration, certificate, checkup });

            String[] groups =
            {
                "Регистрация машин", "Технический осмотр", "Залог", "Выдача удостоверений", "Разрешения на время",
                "Временные удостоверения", "Лицензии на обучение", "Техническая экспертиза", "Претензионная комиссия",
                "Выдача бланков изготовителям", "Аттракционы",
            };
            // Codes run from i + 1: index 0, machine registration, gets 1 and index 10 gets 11.
            // The group numbers passed to AddServiceType refer to these codes, so
            // AttractionRegistration falls in group 11.
            for (Int32 i = 0; i < groups.Length; i++)
            {
                context.DbSet<EPGUServiceGroup>().Add(new EPGUServiceGroup { Code = i + 1, Name = groups[i] });
            }

            // Each code is added once per region, since the parts fetch their service with Single
            // by code and region. A null paid action type leaves a service without one.
            AddServiceType(context, regionCode, 1, "CarRegistrationMain", "Регистрация машины", registration);
            AddServiceType(context, regionCode, 1, "CarDeregistration", "Снятие машины с учёта", registration);
            AddServiceType(context, regionCode, 2, "CarCheckup", "Технический осмотр машины", checkup);
            AddServiceType(context, regionCode, 3, "MortgageNew", "Регистрация залога", null);
            AddServiceType(context, regionCode, 4, "CertificateIssueNew", "Выдача удостоверения тракториста-машиниста", certificate);
            AddServiceType(context, regionCode, 4, "CertificateIssueChange", "Замена удостоверения тракториста-машиниста", certificate);
            AddServiceType(context, regionCode, 5, "TimeResolution", "Выдача временного разрешения", certificate);
            AddServiceType(context, regionCode, 6, "TempCertificateIssue", "Выдача временного удостоверения", certificate);
            AddServiceType(context, regionCode, 7, "EducationLicense", "Лицензия на обучение", null);
            AddServiceType(context, regionCode, 8, "TechnicalEstimation", "Техническая экспертиза", null);
            AddServiceType(context, regionCode, 9, "PretentionComission", "Претензионная комиссия", null);
            AddServiceType(context, regionCode, 10, "IssueBlankToManufacturer", "Выдача бланков ПСМ изготовителю", null);
            AddServiceType(context, regionCode, 11, "AttractionRegistration", "Регистрация аттракциона", registration);
            LoadEducation(context, regionCode);

            // Saves before the parts run, so their database queries find the inspectorates,
            // inspectors and service types.
            context.SaveChanges();
            LoadIssueBlank(context, regionCode);
            // SeedDataStatuses must precede SeedDataTempCertificate, which copies the issue
            // service's status links to its change service. SeedDataTempCertificate precedes
            // SeedDataTimeResolution, so the dictionary rows and option values it adds are the
            // ones kept.
            SeedDataStatuses.Load(context, regionCode);
            SeedDataTempCertificate.Load(context, regionCode);
            SeedDataPretention.Load(context, regionCode);
            SeedDataTechnicalEstimation.Load(context, regionCode);
            SeedDataMortgage.Load(context, regionCode);
            SeedDataCheckup.Load(context, regionCode);
            SeedDataCarRegistration.Load(context, regionCode);
            SeedDataPayments.Load(context, regionCode);
            SeedDataTimeResolution.Load(context, regionCode);
            SeedDataAttraction.Load(context, regionCode);
            SeedDataCertificate.Load(context, regionCode);
            LoadSlots(context);
            SeedDataStatusForm.Load(context, regionCode);
            SeedDataApplications.Load(context, regionCode);
            SeedDataRegistration.Load(context, regionCode);
            // Code 0 is the region's inspection as a whole: the authority that the applications of
            // the new regulation are addressed to, and all the inspectorates in the registers;
            // added last, as the parts above take the district for the one inspectorate not main.
            Inspectorate region = new Inspectorate
            {
                Code = 0, Name = "Гостехнадзор области (все инспекции)", ShortPrintName = "Инспекция гостехнадзора области",
                LongPrintName = "Государственная инспекция гостехнадзора области", Address = main.Address, RegionCode = regionCode,
            };
            context.DbSet<Inspectorate>().Add(region);
            // Writes the region-wide inspectorate and any rows the parts added but did not save.
            context.SaveChanges();
        }

        /// <summary>
        /// Every service type gets consideration period 5 and implementation period 10; the paid
        /// action type is set by navigation and may be null.
        /// </summary>
        private static void AddServiceType(UnitOfWork context, Int64 regionCode, Int64 group, String code, String name, PaidActionType paidActionType)
        {
            context.DbSet<EPGUServiceType>().Add(new EPGUServiceType
            {
                ServiceGroup = group, ServiceCode = code, Name = name, RegionCode = regionCode,
                ConsiderationPeriod = 5, ImplementationPeriod = 10, PaidActionType = paidActionType,
            });
        }
    }
}
