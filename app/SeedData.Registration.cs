/*
 * Fills the owner, machine, pledge and document registers, tying several rows to applications of
 * other seeding parts by shared PguIds and registration numbers. It saves three times. The first
 * save gives owners, the pledge and the special document the database ids that later rows copy as
 * plain values. The second stores the cars so they can be queried back by registration number, and
 * the third writes those car updates and the checkup act. The inspectorate, inspector, country and
 * checkup car are read from the database, so they must already be saved.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.SpecialDocument;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The seed of the registration module's registers: owners (physical and juridical persons),
    /// their machines on record and in the archive, a pledge operation on the seed pledge
    /// application, an operation on a certificate application and the certificate it issued, a
    /// stolen machine, a payment document of a seed applicant, an owner under restriction; the
    /// origin factories and engine models to pick from.
    /// </summary>
    public static class SeedDataRegistration
    {
        public static void Load(UnitOfWork context, Int64 regionCode)
        {
            // The owners' forms take a person's id without saying its kind: the juridical persons'
            // ids start far from the physical persons'.
            context.Context.Database.ExecuteSqlCommand("ALTER TABLE JuridicalPersons AUTO_INCREMENT = 100001");
            // Single with !IsMain requires exactly one non-main inspectorate in the database;
            // First for the inspector throws if that inspectorate has none.
            Inspectorate district = context.DbSet<Inspectorate>().Single(x => !x.IsMain);
            Inspector inspector = context.DbSet<Inspector>().First(x => x.Inspectorate_Id == district.Id);

            Country russia = context.DbSet<Country>().First(x => x.CountryCode == 643);
            // Owners are later referred to by Number, not by id (901 to 905 for persons, 911 and
            // 912 for organizations): the restriction, the payment and the cars all use these
            // numbers.
            PhysicalPerson belov = Physical(district, russia, 901, "Белов", "Игорь", "Андреевич", new DateTime(1979, 8, 21), null);
            PhysicalPerson kuznetsov = Physical(district, russia, 902, "Кузнецов", "Олег", "Викторович", new DateTime(1975, 11, 2), null);
            PhysicalPerson smirnov = Physical(district, russia, 903, "Смирнов", "Алексей", "Петрович", new DateTime(1985, 3, 12), "7800 123456");
            PhysicalPerson orlov = Physical(district, russia, 904, "Орлов", "Денис", "Сергеевич", new DateTime(1980, 4, 5), "7804 440404");
            PhysicalPerson sokolova = Physical(district, russia, 905, "Соколова", "Анна", "Викторовна", new DateTime(1988, 11, 3), "7808 112233");
            context.DbSet<PhysicalPerson>().AddRange(new[] { belov, kuznetsov, smirnov, orlov, sokolova });
            context.DbSet<JuridicalPerson>().Add(new JuridicalPerson
            {
                Number = 911, Name = "ООО «Агротехника»", Inn = "7600000101", Kpp = "760001001", Ogrn = "1027600000101", ActivityType_Id = 1, Inspectorate_Id = district.Id,
                Address = Address("ул. Полевая", "12"),
            });
            context.DbSet<JuridicalPerson>().Add(new JuridicalPerson
            {
                Number = 912, Name = "СПК «Рассвет»", Inn = "7600000201", Kpp = "760001001", Ogrn = "1027600000201", ActivityType_Id = 1, Inspectorate_Id = district.Id,
                Address = Address("ул. Полевая", "12"),
            });
            context.DbSet<PersonRestriction>().Add(new PersonRestriction { PersonNumber = 904, Reason = "запрет судебного пристава-исполнителя" });
            context.DbSet<PaymentDocument>().Add(new PaymentDocument { PersonNumber = 903, Number = "42", Sum = 500m, PaymentDate = DateTime.Today.AddDays(-5), PaymentType = 1 });
            context.DbSet<Stealing>().Add(new Stealing { WorkNumber = "31300401" });
            context.DbSet<OriginFactory>().Add(new OriginFactory { Name = "ОАО «Минский тракторный завод»" });
            context.DbSet<OriginFactory>().Add(new OriginFactory { Name = "АО «Петербургский тракторный завод»" });
            context.DbSet<EngineModel>().Add(new EngineModel { Name = "Д-245", EnginePowerKW = 77m, EnginePowerLS = 105m, EngineVolume = "4,75" });
            context.DbSet<EngineModel>().Add(new EngineModel { Name = "ЯМЗ-238", EnginePowerKW = 176m, EnginePowerLS = 240m, EngineVolume = "14,86" });

            // The pledge repeats the portal pledge application's PguId and certificate serie, with
            // its number 000301 stored as 301.
            var mortgage = new RegisteredMortgage { PguId = "1000000311", CertificateSerie = "ЗЛ", CertificateNumber = 301, Inspectorate_Id = district.Id, OperationType_Id = 32 };
            context.DbSet<RegisteredMortgage>().Add(mortgage);
            var psm = new SpecialDocument { Number = 9901, Serie = "ТС", SpecialDocumentBlock = new SpecialDocumentBlock { Serie = "ТС" } };
            context.DbSet<SpecialDocument>().Add(psm);
            // This save must come before the rows below, which copy the owners', the document's
            // and the pledge's Id as plain values; those hold no database key until the insert
            // returns.
            context.SaveChanges();
            context.DbSet<Operation>().Add(new Operation { PguId = "1000000311", Person_Id = belov.Id, OperationDate = DateTime.Today.AddDays(-1) });
            context.DbSet<Operation>().Add(new Operation { PguId = "1200000002", Person_Id = sokolova.Id, OperationDate = DateTime.Today });
            // The certificate operation shares the PguId and person of the operation above; its
            // medical certificate is dated one month and one day before today.
            context.DbSet<CommonCertificateOperation>().Add(new CommonCertificateOperation { PguId = "1200000002", Person_Id = sokolova.Id, Serie = "СВ", Number = 654322, B = true, CategoriesString = "B",
                MedicalCertificateNumber = "М-2", MedicalCertificateIssued = "Городская поликлиника № 2", MedicalCertificateIssueDate = DateTime.Today.AddDays(-1).AddMonths(-1) });
            context.DbSet<SpecialDocumentStateChange>().Add(new SpecialDocumentStateChange { SpecialDocument_Id = psm.Id, Inspector_Id = inspector.Id, ChangeDate = new DateTime(2014, 5, 20), IsGiven = true });

            // The second car repeats the registration number of the machine in the portal pledge
            // application.
            context.DbSet<RegisteredCar>().AddRange(new[]
            {
                Car(district, 911, "7613 АВ 76", "Кировец", "Трактор К-424", 2016, "Категория C", "42400113", "RU СВ", "000113"),
                Car(district, 901, "7601 АВ 76", "Беларус", "Трактор Беларус-1221", 2018, "Категория C", "12210301", "ТС", "000301"),
                Car(district, 912, "7625 АВ 76", "Беларус", "Трактор Беларус-82.1", 2017, "Категория C", "82000205", "ТС", "000205"),
                Car(district, 902, "7699 АВ 76", "МТЗ", "Трактор МТЗ-82", 2005, "Категория C", "82009901", "ТС", "009901"),
            });
            // Saved before the lookups below, since Single on the DbSet queries the database and
            // would not see cars that are only added; each Grz must be unique there.
            context.SaveChanges();
            // The car is linked to the pledge only now, through its saved id.
            context.DbSet<RegisteredCar>().Single(x => x.Grz == "7601 АВ 76").RegisteredMortgage_Id = mortgage.Id;
            RegisteredCar archived = context.DbSet<RegisteredCar>().Single(x => x.Grz == "7699 АВ 76");
            // The deregistration date and the PSM document id mark this car as the archived one.
            archived.DeregistrationDate = new DateTime(2020, 10, 1);
            archived.PsmDocument_Id = psm.Id;

            // First throws unless a checkup car with this registration number is already saved.
            EPGUCheckupCar checkupCar = context.DbSet<EPGUCheckupCar>().First(x => x.Grz == "7621 АВ 76");
            context.DbSet<CheckupAct>().Add(new CheckupAct { PguId = "1000000221", EPGUCheckupCar_Id = checkupCar.Id, ActSerieNumber = "АТ 000221", ProtocolSerieNumber = "ПР 000221" });
            context.SaveChanges();
        }

        /// <summary>
        /// Builds an owner with a fixed address. With a null passport, the document type, issuer
        /// and issue date all stay null; otherwise the type is PassportRF and the issue date is the
        /// birth date plus 20 years.
        /// </summary>
        private static PhysicalPerson Physical(Inspectorate inspectorate, Country citizenship, Int64 number, String surname, String firstname, String middlename, DateTime birthDate, String passport)
        {
            return new PhysicalPerson
            {
                Number = number, Surname = surname, Firstname = firstname, Middlename = middlename, BirthDate = birthDate,
                IdentityDocumentNumber = passport, Inspectorate_Id = inspectorate.Id, Address = Address("ул. Кирова", "5"), Citizenship = citizenship,
                PhysicalPersonType_Id = PhysicalPersonTypeConsts.PrivatePerson, IdentityDocumentType_Id = passport == null ? (Int64?)null : IdentityDocumentTypeConsts.PassportRF,
                IdentityDocumentIssued = passport == null ? null : "УМВД России по Ярославской области", IdentityDocumentIssueDate = passport == null ? (DateTime?)null : birthDate.AddYears(20),
            };
        }

        private static Address Address(String street, String house)
        {
            // Every seeded address shares this zip, region and city; only the street and house
            // vary.
            return new Address { ZipCode = "150000", RegionName = "Ярославская обл.", City = "Ярославль", Street = street, HouseNumber = house };
        }

        private static RegisteredCar Car(Inspectorate inspectorate, Int64 owner, String grz, String mark, String name, Int32 year, String category, String workNumber, String psmSerie, String psmNumber)
        {
            // All cars get the same colour; the owner is the person's Number, not an id, so it
            // needs no save first.
            return new RegisteredCar
            {
                PersonNumber = owner, Grz = grz, Mark = mark, CarName = name, IssueYear = year, Category = category, Color = "Синий",
                WorkNumber = workNumber, PsmSerie = psmSerie, PsmNumber = psmNumber, Inspectorate_Id = inspectorate.Id,
            };
        }
    }
}
