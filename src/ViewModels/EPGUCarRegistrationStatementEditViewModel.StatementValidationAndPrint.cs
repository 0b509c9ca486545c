/*
 * Adds the pre-save checks and print actions to the car registration statement edit view model.
 * IsValidateStatement reads Model.ServiceCode and Common.Current.RegionCode. It adds a
 * DbValidationError for each required field left null, then passes the whole list to
 * resultValidateTab and returns that method's bool. Print sends three region codes to their own
 * print methods and builds a generic EPGUCarRegistrationStatementArgument from the model and
 * reference-data DAOs for every other region. PrintSOPD builds an EPGUStatementArgument for either
 * the applicant or the empowered person. Inside the namespace block, Common is an alias for
 * IS.GTNExpert.Platform.DAL.Common; without it, lookup from this namespace would reach
 * IS.GTNExpert.UI first and bind Common to its UI.Common namespace.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Core.Data;
using System.Data.Entity.Validation;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using System.Windows;
using System.Windows.Input;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    using Common = IS.GTNExpert.Platform.DAL.Common;

    public partial class EPGUCarRegistrationStatementEditViewModel :
        AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO,
        IEPGUCarRegistrationStatementEditView>
    {

        #region Validation

        /// <summary>
        /// Пользовательская валидация.
        /// Закладка "Технические характеристики ТС"
        /// </summary>
        private bool IsValidateStatement()
        {
            // Errors are only accumulated and the method never returns early, so one call gathers
            // every missing field that the rules below ask for. Service codes are compared as
            // exact, case-sensitive strings, and region codes by exact number. A service code that
            // matches none of the strings, or a region missing from a block's list, adds no errors
            // from that block.
            List<DbValidationError> validateErrors = new List<DbValidationError>();
            #region Технические характеристики ТС

            // The vehicle-characteristics checks apply to every service except
            // CarRegistrationHistory; for that code CarName, Mark, IssueYear and Color may all
            // stay null.
            if (Model.ServiceCode != "CarRegistrationHistory")
            {
                if (Model.CarName == null)
                {
                    // Each error takes the model property name as its first argument and the
                    // field's on-screen caption as its message text.
                    validateErrors.Add(new DbValidationError("CarName", "Наименование"));
                }
                if (Model.Mark == null)
                {
                    validateErrors.Add(new DbValidationError("Mark", "Марка"));
                }
                if (Model.IssueYear == null)
                {
                    validateErrors.Add(new DbValidationError("IssueYear", "Год выпуска"));
                }
                // Color is required only when the session region code is 39 and the service is not
                // CarRegistrationHistory.
                if (Common.Current.RegionCode == 39 && Model.Color == null)
                {
                    validateErrors.Add(new DbValidationError("Color", "Цвет"));
                }
            }
            #endregion Технические характеристики ТС

            #region Дополнительно

            // For CarDeregistration and CarRegistrationUsedDuplicate in region 76, Grz is required
            // here. The deregistration block near the end does not list 76, so this is the only
            // check region 76 gets for CarDeregistration.
            if (Model.ServiceCode == "CarDeregistration" || Model.ServiceCode == "CarRegistrationUsedDuplicate")
            {
                if (Common.Current.RegionCode == 76 && Model.Grz == null)
                {
                    validateErrors.Add(new DbValidationError("Grz", "Гос. рег. знак"));
                }
            }

            // CarRegistrationMain checks run only for the thirteen region codes listed below; any
            // other region passes this block with no errors.
            if (Model.ServiceCode == "CarRegistrationMain")
            {
                if (Common.Current.RegionCode == 48 || Common.Current.RegionCode == 31
                    || Common.Current.RegionCode == 44 || Common.Current.RegionCode == 18
                    || Common.Current.RegionCode == 50 || Common.Current.RegionCode == 35
                    || Common.Current.RegionCode == 24 || Common.Current.RegionCode == 58
                    || Common.Current.RegionCode == 36 || Common.Current.RegionCode == 39
                    || Common.Current.RegionCode == 47 || Common.Current.RegionCode == 29
                    || Common.Current.RegionCode == 69)
                {
                    // Within those regions, the four Psm fields are required only for 18, 39, 24
                    // and 69. Example: region 24 with NewOrNot 2 and all Psm and Svr fields null
                    // adds eight errors here, while region 48 with the same data adds only the
                    // four Svr errors.
                    if (Common.Current.RegionCode == 18
                        || Common.Current.RegionCode == 39
                        || Common.Current.RegionCode == 24
                        || Common.Current.RegionCode == 69)
                    {
                        if (Model.PsmSerie == null)
                        {
                            validateErrors.Add(new DbValidationError("PsmSerie", "Серия ПСМ"));
                        }
                        if (Model.PsmNumber == null)
                        {
                            validateErrors.Add(new DbValidationError("PsmNumber", "Номер ПСМ"));
                        }
                        if (Model.PsmIssued == null)
                        {
                            validateErrors.Add(new DbValidationError("PsmIssued", "Кем выдано ПСМ"));
                        }
                        if (Model.PsmIssueDate == null)
                        {
                            validateErrors.Add(new DbValidationError("PsmIssueDate", "Дата выдачи ПСМ"));
                        }
                    }

                    // The Svr fields are required only when NewOrNot equals 2; with any other
                    // value this block adds nothing about them.
                    if (Model.NewOrNot == 2)
                    {
                        if (Model.SvrSerie == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrSerie", "Серия СВР"));
                        }
                        if (Model.SvrNumber == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrNumber", "Номер СВР"));
                        }
                        if (Model.SvrIssued == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrIssued", "Кем выдано СВР"));
                        }
                        if (Model.SvrIssueDate == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrIssueDate", "Дата выдачи СВР"));
                        }
                    }
                }
            }

            // TempCarRegistration uses its own list of twelve regions, which includes 46 and
            // leaves out 18 and 69. In region 18 this service therefore gets no checks from this
            // block.
            if (Model.ServiceCode == "TempCarRegistration")
            {
                if (Common.Current.RegionCode == 48 || Common.Current.RegionCode == 31
                    || Common.Current.RegionCode == 44
                    || Common.Current.RegionCode == 50 || Common.Current.RegionCode == 35
                    || Common.Current.RegionCode == 24 || Common.Current.RegionCode == 58
                    || Common.Current.RegionCode == 36 || Common.Current.RegionCode == 39
                    || Common.Current.RegionCode == 47 || Common.Current.RegionCode == 46
                    || Common.Current.RegionCode == 29)
                {
                    // Region 35 is exempt from Grz here, as it is in the Edit, Duplicate,
                    // Aggregate and deregistration blocks below.
                    if (Common.Current.RegionCode != 35 && Model.Grz == null)
                    {
                        validateErrors.Add(new DbValidationError("Grz", "Гос. рег. знак"));
                    }
                    // Region 46 needs Grz but not the Svr fields; region 35 is the reverse and
                    // needs the four Svr fields but not Grz. Unlike CarRegistrationMain, the Svr
                    // check here does not depend on NewOrNot.
                    if (Common.Current.RegionCode != 46)
                    {
                        if (Model.SvrSerie == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrSerie", "Серия СВР"));
                        }
                        if (Model.SvrNumber == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrNumber", "Номер СВР"));
                        }
                        if (Model.SvrIssued == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrIssued", "Кем выдано СВР"));
                        }
                        if (Model.SvrIssueDate == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrIssueDate", "Дата выдачи СВР"));
                        }
                    }
                }
            }

            // CarRegistrationLeasing lists ten regions and leaves out 18, 47 and 69, so leasing
            // statements in those regions get no checks from this block.
            if (Model.ServiceCode == "CarRegistrationLeasing")
            {
                if (Common.Current.RegionCode == 48 || Common.Current.RegionCode == 31
                    || Common.Current.RegionCode == 44
                    || Common.Current.RegionCode == 50 || Common.Current.RegionCode == 35
                    || Common.Current.RegionCode == 24 || Common.Current.RegionCode == 58
                    || Common.Current.RegionCode == 36 || Common.Current.RegionCode == 39
                    || Common.Current.RegionCode == 29)
                {
                    // Within the leasing regions, only 24 requires the four Psm fields.
                    if (Common.Current.RegionCode == 24)
                    {
                        if (Model.PsmSerie == null)
                        {
                            validateErrors.Add(new DbValidationError("PsmSerie", "Серия ПСМ"));
                        }
                        if (Model.PsmNumber == null)
                        {
                            validateErrors.Add(new DbValidationError("PsmNumber", "Номер ПСМ"));
                        }
                        if (Model.PsmIssued == null)
                        {
                            validateErrors.Add(new DbValidationError("PsmIssued", "Кем выдано ПСМ"));
                        }
                        if (Model.PsmIssueDate == null)
                        {
                            validateErrors.Add(new DbValidationError("PsmIssueDate", "Дата выдачи ПСМ"));
                        }
                    }

                    // LeasingCompany and LeasingRegion are required in every listed leasing
                    // region, whatever NewOrNot holds.
                    if (Model.LeasingCompany == null)
                    {
                        validateErrors.Add(new DbValidationError("LeasingCompany", "Лизингодатель"));
                    }
                    if (Model.LeasingRegion == null)
                    {
                        validateErrors.Add(new DbValidationError("LeasingRegion", "Регион адреса лизингодателя"));
                    }

                    // As in CarRegistrationMain, the Svr fields for leasing are required only when
                    // NewOrNot equals 2.
                    if (Model.NewOrNot == 2)
                    {
                        if (Model.SvrSerie == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrSerie", "Серия СВР"));
                        }
                        if (Model.SvrNumber == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrNumber", "Номер СВР"));
                        }
                        if (Model.SvrIssued == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrIssued", "Кем выдано СВР"));
                        }
                        if (Model.SvrIssueDate == null)
                        {
                            validateErrors.Add(new DbValidationError("SvrIssueDate", "Дата выдачи СВР"));
                        }
                    }
                }
            }

            // CarRegistrationEdit covers twelve regions; 18 is not among them.
            if (Model.ServiceCode == "CarRegistrationEdit")
            {
                if (Common.Current.RegionCode == 48 || Common.Current.RegionCode == 31
                    || Common.Current.RegionCode == 44
                    || Common.Current.RegionCode == 50 || Common.Current.RegionCode == 35
                    || Common.Current.RegionCode == 24 || Common.Current.RegionCode == 58
                    || Common.Current.RegionCode == 36 || Common.Current.RegionCode == 39
                    || Common.Current.RegionCode == 47 || Common.Current.RegionCode == 29
                    || Common.Current.RegionCode == 69)
                {
                    // Grz is required here in every listed region except 35.
                    if (Common.Current.RegionCode != 35 && Model.Grz == null)
                    {
                        validateErrors.Add(new DbValidationError("Grz", "Гос. рег. знак"));
                    }

                    // The Psm and Svr fields below are all required without any NewOrNot
                    // condition. Example: region 48 with Grz, all Psm and all Svr fields null adds
                    // nine errors.
                    if (Model.PsmSerie == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmSerie", "Серия ПСМ"));
                    }

                    if (Model.PsmNumber == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmNumber", "Номер ПСМ"));
                    }

                    if (Model.PsmIssued == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmIssued", "Кем выдано ПСМ"));
                    }

                    if (Model.PsmIssueDate == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmIssueDate", "Дата выдачи ПСМ"));
                    }

                    if (Model.SvrSerie == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrSerie", "Серия СВР"));
                    }

                    if (Model.SvrNumber == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrNumber", "Номер СВР"));
                    }

                    if (Model.SvrIssued == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrIssued", "Кем выдано СВР"));
                    }

                    if (Model.SvrIssueDate == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrIssueDate", "Дата выдачи СВР"));
                    }
                }
            }
            #endregion Дополнительно

            // CarRegistrationDuplicate applies the same field rules as the Edit block, but its
            // list also leaves out 69 and so covers eleven regions.
            if (Model.ServiceCode == "CarRegistrationDuplicate")
            {
                if (Common.Current.RegionCode == 48 || Common.Current.RegionCode == 31
                    || Common.Current.RegionCode == 44
                    || Common.Current.RegionCode == 50 || Common.Current.RegionCode == 35
                    || Common.Current.RegionCode == 24 || Common.Current.RegionCode == 58
                    || Common.Current.RegionCode == 36 || Common.Current.RegionCode == 39
                    || Common.Current.RegionCode == 47 || Common.Current.RegionCode == 29)
                {
                    // Grz is required here in every listed region except 35, as in the Edit block.
                    if (Common.Current.RegionCode != 35 && Model.Grz == null)
                    {
                        validateErrors.Add(new DbValidationError("Grz", "Гос. рег. знак"));
                    }

                    if (Model.PsmSerie == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmSerie", "Серия ПСМ"));
                    }

                    if (Model.PsmNumber == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmNumber", "Номер ПСМ"));
                    }

                    if (Model.PsmIssued == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmIssued", "Кем выдано ПСМ"));
                    }

                    if (Model.PsmIssueDate == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmIssueDate", "Дата выдачи ПСМ"));
                    }

                    if (Model.SvrSerie == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrSerie", "Серия СВР"));
                    }

                    if (Model.SvrNumber == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrNumber", "Номер СВР"));
                    }

                    if (Model.SvrIssued == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrIssued", "Кем выдано СВР"));
                    }

                    if (Model.SvrIssueDate == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrIssueDate", "Дата выдачи СВР"));
                    }
                }
            }

            #region Дубликат паспорта

            // This if starts an else-if chain that runs through the CarRegistrationAggregate
            // branch. The first four branches also need region 18, so in any other region those
            // service codes pass through the chain without errors. The Aggregate branch is reached
            // for every CarRegistrationAggregate statement, because each earlier condition needs a
            // different service code.
            if (Model.ServiceCode == "CarRegistrationDuplicatePsm" && Common.Current.RegionCode == 18)
            {
                // CarRegistrationDuplicatePsm requires Grz and the four Svr fields but none of the
                // Psm fields.
                if (Model.Grz == null)
                {
                    validateErrors.Add(new DbValidationError("Grz", "Гос. рег. знак"));
                }

                if (Model.SvrSerie == null)
                {
                    validateErrors.Add(new DbValidationError("SvrSerie", "Серия СВР"));
                }

                if (Model.SvrNumber == null)
                {
                    validateErrors.Add(new DbValidationError("SvrNumber", "Номер СВР"));
                }

                if (Model.SvrIssued == null)
                {
                    validateErrors.Add(new DbValidationError("SvrIssued", "Кем выдано СВР"));
                }

                if (Model.SvrIssueDate == null)
                {
                    validateErrors.Add(new DbValidationError("SvrIssueDate", "Дата выдачи СВР"));
                }
            }
            #endregion Дубликат паспорта

            #region Дубликат свидетельства

            else if (Model.ServiceCode == "CarRegistrationDuplicateSvr" && Common.Current.RegionCode == 18)
            {
                // CarRegistrationDuplicateSvr mirrors the branch above: it requires Grz and the
                // four Psm fields but none of the Svr fields.
                if (Model.Grz == null)
                {
                    validateErrors.Add(new DbValidationError("Grz", "Гос. рег. знак"));
                }

                if (Model.PsmSerie == null)
                {
                    validateErrors.Add(new DbValidationError("PsmSerie", "Серия ПСМ"));
                }

                if (Model.PsmNumber == null)
                {
                    validateErrors.Add(new DbValidationError("PsmNumber", "Номер ПСМ"));
                }

                if (Model.PsmIssued == null)
                {
                    validateErrors.Add(new DbValidationError("PsmIssued", "Кем выдано ПСМ"));
                }

                if (Model.PsmIssueDate == null)
                {
                    validateErrors.Add(new DbValidationError("PsmIssueDate", "Дата выдачи ПСМ"));
                }
            }
            #endregion Дубликат свидетельства
            #region Выдача ГРЗ по временной регистрации

            else if (Model.ServiceCode == "CarTransit" && Common.Current.RegionCode == 18)
            {
                // CarTransit in region 18 requires only the four Psm fields; Grz and the Svr
                // fields are not checked here.
                if (Model.PsmSerie == null)
                {
                    validateErrors.Add(new DbValidationError("PsmSerie", "Серия ПСМ"));
                }

                if (Model.PsmNumber == null)
                {
                    validateErrors.Add(new DbValidationError("PsmNumber", "Номер ПСМ"));
                }

                if (Model.PsmIssued == null)
                {
                    validateErrors.Add(new DbValidationError("PsmIssued", "Кем выдано ПСМ"));
                }

                if (Model.PsmIssueDate == null)
                {
                    validateErrors.Add(new DbValidationError("PsmIssueDate", "Дата выдачи ПСМ"));
                }
            }
            #endregion Выдача ГРЗ по временной регистрации
            #region Снятие с учета в РЭО

            else if (Model.ServiceCode == "CarReferenceDeregistration" && Common.Current.RegionCode == 18)
            {
                // CarReferenceDeregistration in region 18 follows the same Psm-only rule as
                // CarTransit.
                if (Model.PsmSerie == null)
                {
                    validateErrors.Add(new DbValidationError("PsmSerie", "Серия ПСМ"));
                }

                if (Model.PsmNumber == null)
                {
                    validateErrors.Add(new DbValidationError("PsmNumber", "Номер ПСМ"));
                }

                if (Model.PsmIssued == null)
                {
                    validateErrors.Add(new DbValidationError("PsmIssued", "Кем выдано ПСМ"));
                }

                if (Model.PsmIssueDate == null)
                {
                    validateErrors.Add(new DbValidationError("PsmIssueDate", "Дата выдачи ПСМ"));
                }
            }
            #endregion Снятие с учета в РЭО
            #region Дубликат СВУ и присвоение им регистрационного номера
            else if (Model.ServiceCode == "CarRegistrationAggregate")
            {
                // The eleven Aggregate regions include 18 but leave out 47 and 69. Within them Grz
                // is required except in 35, and all four Psm and all four Svr fields are required.
                if (Common.Current.RegionCode == 48 || Common.Current.RegionCode == 31
                    || Common.Current.RegionCode == 44 || Common.Current.RegionCode == 18
                    || Common.Current.RegionCode == 50 || Common.Current.RegionCode == 35
                    || Common.Current.RegionCode == 24 || Common.Current.RegionCode == 58
                    || Common.Current.RegionCode == 36 || Common.Current.RegionCode == 39
                    || Common.Current.RegionCode == 29)
                {
                    if (Common.Current.RegionCode != 35 && Model.Grz == null)
                    {
                        validateErrors.Add(new DbValidationError("Grz", "Гос. рег. знак"));
                    }

                    if (Model.PsmSerie == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmSerie", "Серия ПСМ"));
                    }

                    if (Model.PsmNumber == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmNumber", "Номер ПСМ"));
                    }

                    if (Model.PsmIssued == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmIssued", "Кем выдано ПСМ"));
                    }

                    if (Model.PsmIssueDate == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmIssueDate", "Дата выдачи ПСМ"));
                    }

                    if (Model.SvrSerie == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrSerie", "Серия СВР"));
                    }

                    if (Model.SvrNumber == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrNumber", "Номер СВР"));
                    }

                    if (Model.SvrIssued == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrIssued", "Кем выдано СВР"));
                    }

                    if (Model.SvrIssueDate == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrIssueDate", "Дата выдачи СВР"));
                    }
                }
            }
            #endregion Дубликат свидетельства и присвоение им регистрационного номера
            #region Снятие с учета ТС

            // This if stands outside the else-if chain, so it runs whatever the chain did.
            // CarDeregistrationWithWriteOff gets the same rules as CarDeregistration across the
            // same thirteen regions. Because 76 is not listed, this block and the region 76 Grz
            // check near the top never both fire for one statement.
            if (Model.ServiceCode == "CarDeregistration" || Model.ServiceCode == "CarDeregistrationWithWriteOff")
            {
                if (Common.Current.RegionCode == 48 || Common.Current.RegionCode == 31
                    || Common.Current.RegionCode == 44 || Common.Current.RegionCode == 18
                    || Common.Current.RegionCode == 50 || Common.Current.RegionCode == 35
                    || Common.Current.RegionCode == 24 || Common.Current.RegionCode == 58
                    || Common.Current.RegionCode == 36 || Common.Current.RegionCode == 39
                    || Common.Current.RegionCode == 47 || Common.Current.RegionCode == 29
                    || Common.Current.RegionCode == 69)
                {
                    // Grz is required here in every listed region except 35, and the Psm and Svr
                    // fields below are required without any NewOrNot condition.
                    if (Common.Current.RegionCode != 35 && Model.Grz == null)
                    {
                        validateErrors.Add(new DbValidationError("Grz", "Гос. рег. знак"));
                    }

                    if (Model.PsmSerie == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmSerie", "Серия ПСМ"));
                    }

                    if (Model.PsmNumber == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmNumber", "Номер ПСМ"));
                    }

                    if (Model.PsmIssued == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmIssued", "Кем выдано ПСМ"));
                    }

                    if (Model.PsmIssueDate == null)
                    {
                        validateErrors.Add(new DbValidationError("PsmIssueDate", "Дата выдачи ПСМ"));
                    }

                    if (Model.SvrSerie == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrSerie", "Серия СВР"));
                    }

                    if (Model.SvrNumber == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrNumber", "Номер СВР"));
                    }

                    if (Model.SvrIssued == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrIssued", "Кем выдано СВР"));
                    }

                    if (Model.SvrIssueDate == null)
                    {
                        validateErrors.Add(new DbValidationError("SvrIssueDate", "Дата выдачи СВР"));
                    }
                }
            }
            #endregion Снятие с учета ТС
            // The collected list is empty when nothing is missing. It goes to resultValidateTab,
            // whose bool becomes this method's result; nothing else in this method decides
            // validity.
            return resultValidateTab(validateErrors);
        }

        #endregion Validation
        #region Print document
        /// <summary>
        /// Each read of this property creates a new RelayCommand bound to Print, so two reads
        /// return two different command instances.
        /// </summary>
        public ICommand PrintCommand
        {
            get { return new RelayCommand(Print); }
        }

        /// <summary>
        /// Regions 50, 63 and 76 are handled entirely by their own print methods: Model.IsPhysical
        /// true selects the FL method and false the UL method. The early returns keep the generic
        /// statement below from also printing for those regions. Every other region code falls
        /// through to the generic path.
        /// </summary>
        public void Print()
        {
            if (Common.Current.RegionCode == 50)
            {
                if (Model.IsPhysical)
                {
                    Print50FLNew();
                    return;
                }
                Print50ULNew();
                return;
            }
            if (Common.Current.RegionCode == 63)
            {
                if (Model.IsPhysical)
                {
                    Print63FL();
                    return;
                }
                Print63UL();
                return;
            }
            if (Common.Current.RegionCode == 76)
            {
                if (Model.IsPhysical)
                {
                    Print76FL();
                    return;
                }
                Print76UL();
                return;
            }
            // The generic path builds the argument from Model and then fills in values found by
            // lookup: the names of the two identity document types and the list of aggregate
            // types.
            EPGUCarRegistrationStatementArgument aArgument = new EPGUCarRegistrationStatementArgument(Model);
            var identityDocumentTypeDAO = GetDAO<IdentityDocumentTypeDAO>();
            var aggregateTypeDAO = GetDAO<AggregateTypeDAO>();
            // A null document type code gives an empty name and no lookup; a non-null code is
            // resolved through the DAO. This line handles the applicant's Physical code and the
            // next line the Empowered code.
            aArgument.applicantIdentityDocumentTypeName = Model.PhysicalIdentityDocumentType.HasValue ? identityDocumentTypeDAO.GetIdentityDocumentTypeNameByCode(Model.PhysicalIdentityDocumentType.Value) : String.Empty;
            aArgument.empoweredIdentityDocumentTypeName = Model.EmpoweredIdentityDocumentType.HasValue ? identityDocumentTypeDAO.GetIdentityDocumentTypeNameByCode(Model.EmpoweredIdentityDocumentType.Value) : String.Empty;
            // Load is called before GetAll on the same DAO instance; keep that order if these
            // calls are moved.
            aggregateTypeDAO.Load();
            aArgument.aggregateTypeList = aggregateTypeDAO.GetAll();
            // Besides the argument, the print call receives the RemoveCommas client option, the
            // current inspectorate's short print name and the current inspector's initials. Print
            // has no catch, so an exception from any lookup or from this call propagates to
            // whoever invoked Print or its command.
            EPGUBlankWordManager.PrintFennenexRegStatement(aArgument, ClientOptionManager.RemoveCommas, Common.Current.Inspectorate.ShortPrintName, Common.Current.Inspector.InitialsName);
        }

        /// <summary>
        /// isEmp chooses whose data goes on the form. True uses the statement's Empowered document
        /// type and EmpoweredAddress; false, the default, uses the physical applicant's document
        /// type and PhysicalAddress. The flag is also passed on to EPGUBlankWordManager.PrintSOPD.
        /// </summary>
        public void PrintSOPD(bool isEmp = false)
        {

            // Everything from building the argument to printing sits inside this try, so a failed
            // lookup or print ends up in the catch below.
            try
            {
                EPGUStatementArgument aArgument = new EPGUStatementArgument(Model);
                var identityDocumentTypeDAO = GetDAO<IdentityDocumentTypeDAO>();
                if (isEmp)
                {
                    // As in Print, a null Empowered document type code gives an empty name instead
                    // of a DAO lookup.
                    aArgument.identityDocumentTypeName = aArgument.statement.EmpoweredIdentityDocumentType.HasValue ? identityDocumentTypeDAO.GetIdentityDocumentTypeNameByCode(aArgument.statement.EmpoweredIdentityDocumentType.Value) : String.Empty;
                    // EmpoweredAddress is read without a null check, so a null address object
                    // would throw here and be handled by the catch.
                    aArgument.fullAddress = EmpoweredAddress.FullAddress;
                }
                else
                {
                    // The statement is cast to IEPGUPhysicalTarget to read the physical document
                    // type. If the statement does not implement that interface, the
                    // InvalidCastException is caught below like any other error.
                    aArgument.identityDocumentTypeName = ((IEPGUPhysicalTarget)aArgument.statement).PhysicalIdentityDocumentType.HasValue ? identityDocumentTypeDAO.GetIdentityDocumentTypeNameByCode(((IEPGUPhysicalTarget)aArgument.statement).PhysicalIdentityDocumentType.Value) : String.Empty;
                    // PhysicalAddress is used here the same way EmpoweredAddress is used in the
                    // other branch.
                    aArgument.fullAddress = PhysicalAddress.FullAddress;
                }
                // The RemoveCommas client option is passed here as well, matching the generic path
                // in Print.
                EPGUBlankWordManager.PrintSOPD(aArgument, isEmp, ClientOptionManager.RemoveCommas);
            }
            catch (Exception aEx)
            {
                // The exception is reduced to its Message text, shown through
                // MdiManager.ShowMessage and not rethrown. Callers of PrintSOPD therefore never
                // see the failure and cannot tell it apart from a successful print.
                MdiManager.ShowMessage(aEx.Message);
            }
        }
        #endregion Print document
    }
}
