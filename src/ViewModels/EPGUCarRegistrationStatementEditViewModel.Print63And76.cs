/*
 * Builds the argument for printing the registration blanks and hands it to EPGUBlankWordManager,
 * in one individual (FL) and one legal entity (UL) version for each of two print sets. Each method
 * wraps Model in a new EPGUCarRegistrationStatementArgument, fills in identity document type
 * names, full address strings and the aggregate type list, and then calls one print routine. The
 * 63 methods read addresses from the view model's PhysicalAddress, JuridicalAddress and
 * EmpoweredAddress properties and take RemoveCommas from the client option. The 76 methods build
 * Address objects from Model fields inside a UnitOfWork. They also attach the linked operation's
 * special documents and the statement's last status, and they read RemoveCommas as a per-inspector
 * user option.
 */
using System.Linq;
using IS.GTNExpert.BLL.NSI.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Core.Data.Domain.GIS;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.NSI.GisGMP;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Класс ViewModel для окна редактирования заявлений по заявлениям из PGU
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        /// <summary>
        /// Sets both the applicant's and the empowered person's document type names and addresses,
        /// then prints through PrintRegistrationSamaraFL.
        /// </summary>
        public void Print63FL()
        {
            var argument = new EPGUCarRegistrationStatementArgument(Model);
            var idDocumentDao = GetDAO<IdentityDocumentTypeDAO>();
            // A name is looked up only when the statement has a document type code; otherwise the
            // argument gets null, so the blank prints without a type name instead of attempting a
            // lookup with no code.
            argument.applicantIdentityDocumentTypeName = argument.statement.PhysicalIdentityDocumentType.HasValue
                ? idDocumentDao.GetIdentityDocumentTypeNameByCode(argument.statement.PhysicalIdentityDocumentType.Value)
                : null;
            argument.empoweredIdentityDocumentTypeName = argument.statement.EmpoweredIdentityDocumentType.HasValue
                ? idDocumentDao.GetIdentityDocumentTypeNameByCode(argument.statement.EmpoweredIdentityDocumentType.Value)
                : null;
            argument.address = PhysicalAddress.FullAddress;
            argument.empoweredAddress = EmpoweredAddress.FullAddress;
            var aggregateTypeDao = GetDAO<AggregateTypeDAO>();
            // Load is called on the DAO before GetAll in both 63 methods; the 76 methods call
            // GetAll directly.
            aggregateTypeDao.Load();
            argument.aggregateTypeList = aggregateTypeDao.GetAll();
            // The comma setting here comes from ClientOptionManager, not from the inspector's
            // stored user option used by the 76 methods.
            EPGUBlankWordManager.PrintRegistrationSamaraFL(argument, Current.Inspectorate.ShortPrintName, IS.GTNExpert.UI.Common.ClientOptionManager.RemoveCommas);
        }
        /// <summary>
        /// Unlike Print63FL, only the empowered person's document type name is filled, and the main
        /// address comes from JuridicalAddress.
        /// </summary>
        public void Print63UL()
        {
            var argument = new EPGUCarRegistrationStatementArgument(Model);
            var idDocumentDao = GetDAO<IdentityDocumentTypeDAO>();
            argument.empoweredIdentityDocumentTypeName = argument.statement.EmpoweredIdentityDocumentType.HasValue
                ? idDocumentDao.GetIdentityDocumentTypeNameByCode(argument.statement.EmpoweredIdentityDocumentType.Value)
                : null;
            argument.address = JuridicalAddress.FullAddress;
            argument.empoweredAddress = EmpoweredAddress.FullAddress;
            var aggregateTypeDao = GetDAO<AggregateTypeDAO>();
            aggregateTypeDao.Load();
            argument.aggregateTypeList = aggregateTypeDao.GetAll();
            EPGUBlankWordManager.PrintRegistrationSamaraUL(argument, Current.Inspectorate.ShortPrintName, IS.GTNExpert.UI.Common.ClientOptionManager.RemoveCommas);
        }
        
        /// <summary>
        /// Prints through PrintRegistrationYaroslavlFL with extra data read through a single
        /// UnitOfWork: the linked operation's special documents and the last statement status.
        /// </summary>
        public void Print76FL()
        {
            var argument = new EPGUCarRegistrationStatementArgument(Model);

            // DAOs created with unit share this unit of work. GetDAO instances are obtained
            // separately. The print call sits inside the using block, so the unit is still open
            // while printing.
            using (var unit = new UnitOfWork(false))
            {
                argument.applicantIdentityDocumentTypeName = Model.PhysicalIdentityDocumentType.HasValue
                    ? GetDAO<IdentityDocumentTypeDAO>().GetIdentityDocumentTypeNameByCode(Model.PhysicalIdentityDocumentType.Value)
                    : null;
                argument.empoweredIdentityDocumentTypeName = Model.EmpoweredIdentityDocumentType.HasValue
                    ? GetDAO<IdentityDocumentTypeDAO>().GetIdentityDocumentTypeNameByCode(Model.EmpoweredIdentityDocumentType.Value)
                    : null;
                argument.aggregateTypeList = GetDAO<AggregateTypeDAO>().GetAll();
                
                // The applicant's address is assembled field by field from Model's Physical*
                // values rather than taken from the PhysicalAddress property, and FullAddress
                // turns it into the printed string.
                var address = new Address
                {
                    ZipCode = Model.PhysicalIndex,
                    RegionDistrict = Model.PhysicalRegionDistrict,
                    City = Model.PhysicalCity,
                    Village = Model.PhysicalVillage,
                    Street = Model.PhysicalStreet,
                    HouseNumber = Model.PhysicalHouseNumber,
                    Building = Model.PhysicalBuilding,
                    ApartmentNumber = Model.PhysicalApartmentNumber,
                    RegionName = Model.PhysicalRegion,
                    CityDistrict = Model.PhysicalCityArea
                };
                argument.address = address.FullAddress;

                var empaddress = new Address()
                {
                    ZipCode = Model.EmpoweredIndex,
                    RegionDistrict = Model.EmpoweredRegionDistrict,
                    City = Model.EmpoweredCity,
                    Village = Model.EmpoweredVillage,
                    Street = Model.EmpoweredStreet,
                    HouseNumber = Model.EmpoweredHouseNumber,
                    Building = Model.EmpoweredBuilding,
                    ApartmentNumber = Model.EmpoweredApartmentNumber,
                    RegionName = Model.EmpoweredRegion,
                    CityDistrict = Model.EmpoweredCityArea
                };
                argument.empoweredAddress = empaddress.FullAddress;

                // The "RemoveCommas" flag is stored per inspector, keyed by Current.Inspector_Id.
                bool RemoveCommas = GetDAO<UserOptionWebDAO>().GetBool(Current.Inspector_Id, "RemoveCommas");

                var sdDao = new OperationSpecialDocumentDAO(unit);

                // The operation is found by the statement's PguId. When no operation is linked,
                // OperationSpecialDocuments is not assigned and keeps whatever value the argument
                // had.
                var operationId = new OperationViewDAO(unit).GetOperationIdByPguId(argument.statement.PguId);
                if (operationId.HasValue)
                {
                    // ToArray materializes the documents while the unit of work is still open.
                    argument.OperationSpecialDocuments = sdDao.GetByOperationId(operationId.Value).ToArray();
                }

                var epguStatementStatusViewDao = new EPGUStatementStatusViewDAO(unit);
                // The most recent status for the same PguId goes into the argument for printing.
                argument.LastStatus = epguStatementStatusViewDao.GetLast(argument.statement.PguId);
                
                EPGUBlankWordManager.PrintRegistrationYaroslavlFL(argument, GTNExpert.Platform.DAL.Common.Current.Inspectorate.ShortPrintName, RemoveCommas);
            }
        }
        
        /// <summary>
        /// Mirrors Print76FL for a legal entity: the address is built from Juridical* fields, no
        /// applicant document type name is set, and the print routine is
        /// PrintRegistrationYaroslavlUL.
        /// </summary>
        public void Print76UL()
        {
            var argument = new EPGUCarRegistrationStatementArgument(Model);

            using (var unit = new UnitOfWork(false))
            {
                // FullAddress is read straight from a temporary Address, so only the formatted
                // string is kept.
                argument.address = new Address()
                {
                    ZipCode = Model.JuridicalIndex,
                    RegionDistrict = Model.JuridicalRegionDistrict,
                    City = Model.JuridicalCity,
                    Village = Model.JuridicalVillage,
                    Street = Model.JuridicalStreet,
                    HouseNumber = Model.JuridicalHouseNumber,
                    Building = Model.JuridicalBuilding,
                    ApartmentNumber = Model.JuridicalApartmentNumber,
                    RegionName = Model.JuridicalRegion,
                    CityDistrict = Model.JuridicalCityArea
                }.FullAddress;

                argument.empoweredAddress = new Address()
                {
                    ZipCode = Model.EmpoweredIndex,
                    RegionDistrict = Model.EmpoweredRegionDistrict,
                    City = Model.EmpoweredCity,
                    Village = Model.EmpoweredVillage,
                    Street = Model.EmpoweredStreet,
                    HouseNumber = Model.EmpoweredHouseNumber,
                    Building = Model.EmpoweredBuilding,
                    ApartmentNumber = Model.EmpoweredApartmentNumber,
                    RegionName = Model.EmpoweredRegion,
                    CityDistrict = Model.EmpoweredCityArea
                }.FullAddress;

                // The argument wraps Model, so the check on argument.statement and the read from
                // Model see the same code. The name comes from the record fetched by GetByCode,
                // and without a code the field is left unset.
                if (argument.statement.EmpoweredIdentityDocumentType.HasValue)
                {
                    argument.empoweredIdentityDocumentTypeName = GetDAO<IdentityDocumentTypeDAO>().GetByCode(Model.EmpoweredIdentityDocumentType.Value).Name;
                }

                argument.aggregateTypeList = GetDAO<AggregateTypeDAO>().GetAll();

                var sdDao = new OperationSpecialDocumentDAO(unit);

                var operationId = new OperationViewDAO(unit).GetOperationIdByPguId(argument.statement.PguId);
                if (operationId.HasValue)
                {
                    argument.OperationSpecialDocuments = sdDao.GetByOperationId(operationId.Value).ToArray();
                }

                var epguStatementStatusViewDao = new EPGUStatementStatusViewDAO(unit);
                argument.LastStatus = epguStatementStatusViewDao.GetLast(argument.statement.PguId);

                // Here the user option DAO is created on the same unit, and the flag is again
                // keyed by the current inspector.
                var RemoveCommas = new UserOptionWebDAO(unit).GetBool(Current.Inspector_Id, "RemoveCommas");

                EPGUBlankWordManager.PrintRegistrationYaroslavlUL(argument, Current.Inspectorate.ShortPrintName, RemoveCommas);
            }
        }
    }
}
