/*
 * Fills Excel report templates for EPGU statements: a consolidated register table and three
 * per-case printed forms. Each public method follows the same sequence. It opens Excel through
 * ExcelHelper and remembers the application's reference style. It loads a named template workbook
 * and writes values into it. Finally it restores the reference style and hands the application and
 * workbook to ExcelHelper.ReleaseExcel. The multi-page forms copy a template block from sheet 1
 * onto sheet 2 once per car, and a TagCellList writes each value at a named tag. The private Fill
 * methods hold the per-applicant-type tag values and share the caller's TagCellList and loop
 * index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.BLL.Common.Parsers;
using IS.GTNExpert.Platform.Common.Parsers;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;

namespace IS.GTNExpert.UI.EPGU.UI.ViewModels.Reports
{
    /// <summary>
    /// Stateless set of static print routines; no fields are kept between calls, so every method
    /// opens and releases its own Excel instance.
    /// </summary>
    public class EPGUBlankExcelManager
    {
        /// <summary>
        /// Печать Сводного реестра заявлений
        /// </summary>
        /// <param name="list"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="inspectorateName"></param>
        /// <param name="templatesType"></param>
        public static void PrintConsolidatedRegisterStatements(List<IEPGUStatementRegisterPrinted> list, DateTime? startDate, DateTime? endDate, String inspectorateName, String templatesType)
        {
            // app and xlc stay typed as object because ExcelHelper returns them that way; app is
            // cast to Application only where its properties are read or set.
            object app = null;
            object xlc = null;
            object wsh = null;
            dynamic oldRefStyle = null;

            // The reference style is read before the template is loaded so that it can be written
            // back just before release; a null application leaves oldRefStyle null and skips the
            // restore.
            app = ExcelHelper.OpenWorkbook();
            if (app != null)
            {
                oldRefStyle = ((Application)app).ReferenceStyle;
            }

            // GetXlc takes app by ref and may replace it, so the later restore and release use
            // whatever instance it leaves there.
            xlc = ExcelHelper.GetXlc(ReportTemplateConsts.EpguStatementRegister, ref app);
            // Only templatesType "2" with a missing template is reported, through PrintHelper with
            // the service flag; execution then carries on into the sheet calls below.
            if (templatesType == "2" && xlc == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(ExcelHelper.IsService);
            }

            // Only the first sheet of the register template is filled.
            wsh = ExcelHelper.GetSheet(xlc, 1);
            // Header cells by (row, column): inspectorate name in row 1, column 1 and an empty
            // string in row 2, column 1. The period bounds go in rows 6 and 7 of column 3.
            ExcelHelper.SetCell(wsh, 1, 1, $"{inspectorateName}");
            ExcelHelper.SetCell(wsh, 2, 1, $"{String.Empty}");
            // A null startDate or endDate formats to an empty string through interpolation, so the
            // cell is simply left blank.
            ExcelHelper.SetCell(wsh, 6, 3, $"{startDate:dd.MM.yyyy}");
            ExcelHelper.SetCell(wsh, 7, 3, $"{endDate:dd.MM.yyyy}");

            // The rows are built in memory as one list.Count by 9 array so they can be sent to the
            // sheet in a single SetCellValues call instead of one cell at a time.
            object[,] values = new object[list.Count, 9];
            for (int j = 0; j < list.Count; j++)
            {
                var item = list[j];
                // Column 0 is a 1-based running number, so the third item gets 3.
                values[j, 0] = j + 1;
                values[j, 1] = item.PguId;
                values[j, 2] = $"{item.StatementDate:dd.MM.yyyy}";
                // Appends ", представитель: " and the empowered person's name only when that name
                // is not blank; otherwise the cell holds FullName alone.
                values[j, 3] = $"{item.FullName}{(!String.IsNullOrWhiteSpace(item.EmpoweredFullName) ? $", представитель: {item.EmpoweredFullName}" : String.Empty)}";
                values[j, 4] = item.FullAddress;
                values[j, 5] = item.ServiceCodeName;
                values[j, 6] = item.InspectorName;
                values[j, 7] = item.StatusName;
                values[j, 8] = $"{item.StatusChangeDate:dd.MM.yyyy}";
            }
            // values.Length is list.Count times 9, so this skips the write only for an empty list.
            if (values.Length > 0)
            {
                // The data starts at row 11, column 1 and ends at row list.Count + 10, column 9;
                // for 3 items that is rows 11 to 13, matching the array's 3 by 9 shape.
                ExcelHelper.SetCellValues(wsh, 11, 1, (list.Count + 11) - 1, 9, values);
            }
            // The table formatting uses the same bounds as the data write and runs whether or not
            // any rows were written.
            ExcelHelper.MakeTableAtRange(wsh, 11, 1, (list.Count + 11) - 1, 9, false, true);

            // Puts back the reference style saved before the template was loaded.
            if (oldRefStyle != null)
            {
                ((Application)app).ReferenceStyle = oldRefStyle;
            }
            // Hands both the application and the workbook to ExcelHelper for release once all
            // writes are done.
            ExcelHelper.ReleaseExcel(app, xlc);
        }

        /// <summary>
        /// Печать 77 Заявление на регистрацию
        /// </summary>
        /// <param name="statement"></param>
        /// <param name="cars"></param>
        /// <param name="payments"></param>
        /// <param name="documentTypes"></param>
        /// <param name="inspectorateShortPrintName"></param>
        /// <param name="inspectorInitialsName"></param>
        /// <param name="templatesType"></param>
        public static void PrintMowRegStatement(EPGUCarRegistrationStatement statement, List<EPGURegistrationCar> cars, List<EPGUCarRegistrationPayment> payments, List<IdentityDocumentType> documentTypes, string inspectorateShortPrintName, string inspectorInitialsName, string templatesType)
        {
            object app = null;
            object xlc = null;
            Worksheet wsh1 = null;
            Worksheet wsh2 = null;
            dynamic oldRefStyle = null;

            // OpenWorkbook's result is cast to Application here, while app itself stays declared
            // as object.
            app = (Application) ExcelHelper.OpenWorkbook();
            if (app != null)
            {
                oldRefStyle = ((Application)app).ReferenceStyle;
            }

            // IsPhysical picks the individual (FL) or legal-entity (UL) template, and the same
            // flag later picks the matching Fill method, so the tags written must exist in the
            // chosen template.
            xlc = ExcelHelper.GetXlc(statement.IsPhysical ? ReportTemplateConsts.Print77RegStatementFL : ReportTemplateConsts.Print77RegStatementUL, ref app);
            // When templatesType is "2" and no template loaded, a service run throws, while an
            // interactive run returns at once without writing anything.
            if (templatesType == "2" && xlc == null)
            {
                if (ExcelHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }
                else
                {
                    return;
                }
            }
            // Sheet 1 holds the one-page template block and sheet 2 receives one pasted copy of it
            // per car.
            wsh1 = (Worksheet) ExcelHelper.GetSheet(xlc, 1);
            wsh2 = (Worksheet) ExcelHelper.GetSheet(xlc, 2);
            // Sheet 2 is activated because targetRange.Select below can only select cells on the
            // active sheet, and Paste then pastes at that selection.
            wsh2.Activate();

            // Tags are collected from the template sheet with the page-end marker passed in, and
            // then Worksheet is pointed at sheet 2, the sheet the copies are pasted into, before
            // any value is written.
            TagCellList tagCellList = new TagCellList(wsh1);
            tagCellList.FillTagList("<#Конец_страницы>", "");
            tagCellList.Worksheet = wsh2;
            // count is the height of the template block in rows, and i is the first row on sheet 2
            // where the next copy goes.
            int count = 0;
            int i = 1;

            // The page-end marker marks where the template block ends; rows above it form one
            // page.
            Range rangeWithTags = wsh1.Cells.Find("<#Конец_страницы>");
            if (rangeWithTags != null)
            {
                // Example: with the marker in row 41, count is 40, so copy k lands on rows 1 + 40k
                // to 40 + 40k. Without the marker count stays 0.
                count = rangeWithTags.Row - 1;
            }

            // Decides how receipts map to cars. true means one payment per car, read by index.
            // false means a single payment shared by every car, at index 0. null means neither, so
            // the receipt tags are blanked.
            bool? paymentsState = null;
            if (cars.Count == payments.Count)
            {
                // Also true when both lists hold exactly one element, which reads index 0 in
                // either case.
                paymentsState = true;
            }
            else if (payments.Count == 1)
            {
                paymentsState = false;
            }
            else
            {
                paymentsState = null; //значит ошибка вычисления
            }

            // The verb phrase put before the car name in <#pRequest1>; a ServiceCode not listed
            // keeps the single space.
            string request = " ";
            switch (statement.ServiceCode)
            {
                case "CarRegistrationMain":
                case "CarRegistrationMainWithInspection":
                    request = "зарегистрировать";
                    break;
                case "CarRegistrationEdit":
                    request = "внести изменения в регистрационные данны";
                    break;
                case "CarDeregistration":
                    request = "снять с регистрационного учета";
                    break;
                case "CarRegistrationDuplicatePsm":
                    request = "выдать паспорт самоходной машины";
                    break;
            }

            // One page per car: k indexes cars (and payments when paymentsState is true), while i
            // tracks the sheet-2 row where that page begins.
            for (int k = 0; k < cars.Count; k++)
            {
                // Source is the whole template block on sheet 1; target is a block of the same
                // height starting at row i on sheet 2.
                dynamic sourceRange = wsh1.Rows[$"1:{count}"];
                dynamic targetRange = wsh2.Rows[$"{i}:{i + count - 1}"];
                IEnumerator sourceRows = sourceRange.GetEnumerator();
                IEnumerator targetRows = targetRange.GetEnumerator();
                // Row heights are copied one by one before the paste. The loop stops when either
                // range runs out of rows, and both have count rows.
                while (sourceRows.MoveNext() && targetRows.MoveNext())
                {
                    dynamic sourceRow = sourceRows.Current;
                    dynamic targetRow = targetRows.Current;
                    targetRow.RowHeight = sourceRow.RowHeight;
                }

                // The Copy, Select and Paste order matters because Paste writes at the current
                // selection on the active sheet.
                sourceRange.Copy();
                targetRange.Select();
                wsh2.Paste();
                // SetLineShift gets the first row of the copy just pasted, before any tag is
                // written for that copy.
                tagCellList.SetLineShift(i);

                // The inspectorate name is written for every page, whichever applicant type
                // follows.
                tagCellList.WriteAtTagFromList("<#pInspName>", inspectorateShortPrintName);
                // The Fill methods get the whole cars and payments lists plus k, not a single car,
                // because payment selection depends on paymentsState and the index.
                if (statement.IsPhysical)
                {
                    FillRegStatementForPhysical(tagCellList, statement, cars, payments, documentTypes, paymentsState, request, k);
                }
                else
                {
                    FillRegStatementForJuridical(tagCellList, statement, cars, payments, paymentsState, request, k);
                }
                // Value 1 puts the inspection address in the applicant's field and blanks the
                // inspector's field; value 2 does the reverse. Any other value or null writes
                // neither tag.
                if (statement.PlaceForInspection.HasValue)
                {
                    switch (statement.PlaceForInspection.Value)
                    {
                        case 1:
                            tagCellList.WriteAtTagFromList("<#pAddressOfInspectionDeclarer>", StringParserAdapter.RemoveCommas(statement.AddressOfInspection, true));
                            tagCellList.WriteAtTagFromList("<#pAddressOfInspectionInspector>", string.Empty);                            
                            break;
                        case 2:
                            tagCellList.WriteAtTagFromList("<#pAddressOfInspectionInspector>", StringParserAdapter.RemoveCommas(statement.AddressOfInspection, true));
                            tagCellList.WriteAtTagFromList("<#pAddressOfInspectionDeclarer>", string.Empty);                            
                            break;
                    }
                }
                // Both signature lines use the current date, with the month spelled out through
                // the current culture's MMMM format; the second line pads with 60 spaces before
                // the signature blank.
                tagCellList.WriteAtTagFromList("<#pInspectorInfo>", $"Дата: «{DateTime.Now:dd}» {DateTime.Now:MMMM} {DateTime.Now.Year} г. Инспектор: {inspectorInitialsName}  Подпись: _____________________");
                tagCellList.WriteAtTagFromList("<#pDateOfAcceptance>", $"Дата: «{DateTime.Now:dd}» {DateTime.Now:MMMM} {DateTime.Now.Year} г. {new String(' ', 60)} Подпись: _____________________");
                // Moves the start row past the block just filled, so the next car's page begins
                // right after it.
                i += count;
            }

            // Restores the saved reference style after every page has been pasted and filled.
            if (oldRefStyle != null)
            {
                ((Application)app).ReferenceStyle = oldRefStyle;
            }
            ExcelHelper.ReleaseExcel(app, xlc);
        }

        /// <summary>
        /// заполнение для физ лиц
        /// </summary>
        /// <param name="tagCellList"></param>
        /// <param name="statement"></param>
        /// <param name="cars"></param>
        /// <param name="payments"></param>
        /// <param name="documentTypes"></param>
        /// <param name="paymentsState"></param>
        private static void FillRegStatementForPhysical(TagCellList tagCellList, EPGUCarRegistrationStatement statement, List<EPGURegistrationCar> cars, List<EPGUCarRegistrationPayment> payments, List<IdentityDocumentType> documentTypes, bool? paymentsState, string request, int i)
        {
            // Writes the applicant's name as first name, surname, middle name; the owner fields
            // below write the surname first instead.
            tagCellList.WriteAtTagFromList("<#pPerson>", $"{statement.PhysicalFirstname} {statement.PhysicalSurname} {statement.PhysicalMiddlename}");
            // Compares to true because the flag is nullable. Both false and null take the
            // empowered branch, which fills the same two tags from the empowered legal entity and
            // labels the second one ОГРН.
            if (statement.IsApplicantWithoutEmpowered == true)
            {
                tagCellList.WriteAtTagFromList("<#pINN>", $"ИНН: {statement.PhysicalInn}");
                tagCellList.WriteAtTagFromList("<#pOGRNIP>", $"ОГРНИП: {statement.PhysicalOgrn}");
            }
            else
            {
                tagCellList.WriteAtTagFromList("<#pINN>", $"ИНН: {statement.EmpoweredJuridicalInn}");
                tagCellList.WriteAtTagFromList("<#pOGRNIP>", $"ОГРН: {statement.EmpoweredJuridicalOgrn}");
            }
            // Every text below reads from cars[i], the car of the page being filled.
            tagCellList.WriteAtTagFromList("<#pRequest1>", $"{request} {cars[i].CarName}");
            tagCellList.WriteAtTagFromList("<#pRequest2>", cars[i].Mark);
            tagCellList.WriteAtTagFromList("<#pRequest3>", " ");
            // Missing series or numbers interpolate as empty strings, so the fixed labels are
            // still printed.
            tagCellList.WriteAtTagFromList("<#pCarDocuments>", $"Паспорт самоходной машины: серия {cars[i].PsmSerie} номер: {cars[i].PsmNumber} ; полис ОСАГО: серия {cars[i].OsagoSerie} номер {cars[i].OsagoNumber}.");
            tagCellList.WriteAtTagFromList("<#pOwnershipDocuments>", "Документы, подтверждающие право собственности: ");
            tagCellList.WriteAtTagFromList("<#pOtherDocuments>", $"Иные документы: Сертифика соответствия серия {cars[i].CertificateOfConformitySerie } №{cars[i].CertificateOfConformityNumber } выдан {cars[i].CertificateOfConformityIssued} {cars[i].CertificateOfConformityIssueDate:dd MMMM yyyy} г.");

            // With paymentsState true the receipt for car i is used; with false the single receipt
            // at index 0 is repeated on every page. For example, 3 cars with 1 payment print
            // payments[0] three times.
            if (paymentsState.HasValue)
            {
                int numberPayment  = paymentsState.Value ? i : 0;
                tagCellList.WriteAtTagFromList("<#pReceipt>", payments[numberPayment].Number);
                tagCellList.WriteAtTagFromList("<#pReceiptDate>", $"{payments[numberPayment].IssueDate:dd MMMM yyyy} г.");
                tagCellList.WriteAtTagFromList("<#pReceiptSum>", payments[numberPayment].Sum);
            }
            else
            {
                tagCellList.WriteAtTagFromList("<#pReceipt>", " ");
                tagCellList.WriteAtTagFromList("<#pReceiptDate>", " ");
                tagCellList.WriteAtTagFromList("<#pReceiptSum>", " ");
            }

            tagCellList.WriteAtTagFromList("<#pMark>", $"Наименование, марка самоходной машины: {cars[i].CarName}, {cars[i].Mark}");
            tagCellList.WriteAtTagFromList("<#pWorkAndEngineNumbers>", $"Заводской номер самоходной машины: {cars[i].WorkNumber}. Заводской номер двигателя: {cars[i].EngineNumber}");
            tagCellList.WriteAtTagFromList("<#pMainAxleAndTransmissionNumbers>", $"Номер коробки передач: {cars[i].TransmissionNumber}. Номер основного ведущего моста: {cars[i].MainAxleNumber}");
            tagCellList.WriteAtTagFromList("<#pColorIssueYearBeacon>", $"Цвет: {cars[i].Color}. Год производства: {cars[i].IssueYear}. Маяк проблесковый: ");
            // pOwnerFullName orders the name surname first, unlike pPerson above.
            tagCellList.WriteAtTagFromList("<#pOwnerFullName>", $"{statement.PhysicalSurname} {statement.PhysicalFirstname} {statement.PhysicalMiddlename}");
            // A null birth date passes null to the tag through the ?. operator.
            tagCellList.WriteAtTagFromList("<#pOwnerBirthDate>", statement.PhysicalBirthDate?.ToString("dd.MM.yyy"));
            // The document type name is looked up by code in documentTypes; when no code matches,
            // the name part is empty and only the number and "выдан" remain.
            tagCellList.WriteAtTagFromList("<#pOwnerDocument>", $"{documentTypes.FirstOrDefault(x => x.Code == statement.PhysicalIdentityDocumentType)?.Name} {statement.OwnerIdentityDocumentNumber}, выдан");
            tagCellList.WriteAtTagFromList("<#pOwnerDocumentData>", $"{statement.PhysicalIdentityDocumentIssueDate:dd MMMM yyyy} г. {statement.PhysicalIdentityDocumentIssued}");
            // Address commas go through StringParserAdapter.RemoveCommas with true before
            // printing; the same treatment is used for every address tag in this file.
            tagCellList.WriteAtTagFromList("<#pOwnerAddress>", StringParserAdapter.RemoveCommas(statement.PhysicalAddressString, true));
            tagCellList.WriteAtTagFromList("<#pOwnerPhone>", statement.PhysicalPhone);
            tagCellList.WriteAtTagFromList("<#pOwnerEmail>", statement.PhysicalEmail);
            tagCellList.WriteAtTagFromList("<#pOwnerAddress2>", StringParserAdapter.RemoveCommas(statement.PhysicalAddressString, true));
            tagCellList.WriteAtTagFromList("<#pOwnerPhone2>", statement.PhysicalPhone);
            tagCellList.WriteAtTagFromList("<#pOwnerEmail2>", statement.PhysicalEmail);
            // Builds the surname followed by first-letter initials with no separating space:
            // surname "Surname", first name "Name" and middle name "Middle" give "SurnameN.M.". A
            // blank first or middle name puts a single space in its place.
            tagCellList.WriteAtTagFromList("<#pOwnerFIO>", $"{statement.PhysicalSurname}{(string.IsNullOrWhiteSpace(statement.PhysicalFirstname) ? " " : $"{statement.PhysicalFirstname[0]}.")}{(string.IsNullOrWhiteSpace(statement.PhysicalMiddlename) ? " " : $"{statement.PhysicalMiddlename[0]}.")}");
            tagCellList.WriteAtTagFromList("<#pDate>", DateTime.Now.ToLongDateString());
            // The representative block is filled from the empowered legal-entity fields; the birth
            // date, document, power-of-attorney and FIO tags get a single space.
            tagCellList.WriteAtTagFromList("<#pEmpoweredFullName>", statement.EmpoweredJuridicalName);
            tagCellList.WriteAtTagFromList("<#pEmpoweredBirthDate>", " ");
            tagCellList.WriteAtTagFromList("<#pEmpoweredDocument>", " ");
            tagCellList.WriteAtTagFromList("<#pEmpoweredDocumentData>", " ");
            tagCellList.WriteAtTagFromList("<#pEmpoweredAddress>", StringParserAdapter.RemoveCommas(statement.EmpoweredJuridicalAddressString, true));
            tagCellList.WriteAtTagFromList("<#pLetterOfAttorney>", " ");
            tagCellList.WriteAtTagFromList("<#pEmpoweredPhone>", statement.EmpoweredJuridicalPhone);
            tagCellList.WriteAtTagFromList("<#pEmpoweredEmail>", statement.EmpoweredJuridicalEmail);
            tagCellList.WriteAtTagFromList("<#pEmpoweredAddress2>", StringParserAdapter.RemoveCommas(statement.EmpoweredJuridicalAddressString, true));
            tagCellList.WriteAtTagFromList("<#pEmpoweredPhone2>", statement.EmpoweredJuridicalPhone);
            tagCellList.WriteAtTagFromList("<#pEmpoweredEmail2>", statement.EmpoweredJuridicalEmail);
            tagCellList.WriteAtTagFromList("<#pEmpoweredFIO>", " ");
            tagCellList.WriteAtTagFromList("<#pDate>", DateTime.Now.ToLongDateString());
            tagCellList.WriteAtTagFromList("<#pContactPersonType>", " ");
        }

        /// <summary>
        /// заполнение для юр лиц
        /// </summary>
        /// <param name="tagCellList"></param>
        /// <param name="statement"></param>
        /// <param name="cars"></param>
        /// <param name="payments"></param>
        /// <param name="paymentsState"></param>
        private static void FillRegStatementForJuridical(TagCellList tagCellList, EPGUCarRegistrationStatement statement, List<EPGURegistrationCar> cars, List<EPGUCarRegistrationPayment> payments, bool? paymentsState, string request, int i)
        {
            // For a legal entity that applies itself, the name, index, address, phone, INN and
            // OGRN come from the Juridical fields; in every other case, including a null flag,
            // they come from the empowered entity.
            if (statement.IsApplicantWithoutEmpowered == true)
            {
                tagCellList.WriteAtTagFromList("<#pPerson>", statement.JuridicalName);
                tagCellList.WriteAtTagFromList("<#pIndex>", statement.JuridicalIndex);
                tagCellList.WriteAtTagFromList("<#pAddress>", StringParserAdapter.RemoveCommas(statement.JuridicalAddressString, true));
                tagCellList.WriteAtTagFromList("<#pPhone>", statement.JuridicalPhone);
                tagCellList.WriteAtTagFromList("<#pINN>", $"ИНН: {statement.JuridicalInn}");
                tagCellList.WriteAtTagFromList("<#pOGRN>", $"ОГРН: {statement.JuridicalOgrn}");
            }
            else
            {
                tagCellList.WriteAtTagFromList("<#pPerson>", statement.EmpoweredJuridicalName);
                tagCellList.WriteAtTagFromList("<#pIndex>", statement.EmpoweredJuridicalIndex);
                tagCellList.WriteAtTagFromList("<#pAddress>", StringParserAdapter.RemoveCommas(statement.EmpoweredJuridicalAddressString, true));
                tagCellList.WriteAtTagFromList("<#pPhone>", statement.EmpoweredJuridicalPhone);
                tagCellList.WriteAtTagFromList("<#pINN>", $"ИНН: {statement.EmpoweredJuridicalInn}");
                tagCellList.WriteAtTagFromList("<#pOGRN>", $"ОГРН: {statement.EmpoweredJuridicalOgrn}");
            }
            // The car texts match FillRegStatementForPhysical, so a wording change must be made in
            // both methods.
            tagCellList.WriteAtTagFromList("<#pRequest1>", $"{request} {cars[i].CarName}");
            tagCellList.WriteAtTagFromList("<#pRequest2>", cars[i].Mark);
            tagCellList.WriteAtTagFromList("<#pRequest3>", " ");
            tagCellList.WriteAtTagFromList("<#pCarDocuments>", $"Паспорт самоходной машины: серия {cars[i].PsmSerie} номер: {cars[i].PsmNumber} ; полис ОСАГО: серия {cars[i].OsagoSerie} номер {cars[i].OsagoNumber}.");
            tagCellList.WriteAtTagFromList("<#pOwnershipDocuments>", "Документы, подтверждающие право собственности: ");
            tagCellList.WriteAtTagFromList("<#pOtherDocuments>", $"Иные документы: Сертифика соответствия серия {cars[i].CertificateOfConformitySerie } №{cars[i].CertificateOfConformityNumber } выдан {cars[i].CertificateOfConformityIssued} {cars[i].CertificateOfConformityIssueDate:dd MMMM yyyy} г.");
            // Same payment selection as in the physical variant: index i when paymentsState is
            // true, index 0 when false, blanks when null.
            if (paymentsState.HasValue)
            {
                int numberPayment = paymentsState.Value ? i : 0;
                tagCellList.WriteAtTagFromList("<#pReceipt>", payments[numberPayment].Number);
                tagCellList.WriteAtTagFromList("<#pReceiptDate>", $"{payments[numberPayment].IssueDate:dd MMMM yyyy} г.");
                tagCellList.WriteAtTagFromList("<#pReceiptSum>", payments[numberPayment].Sum);
            }
            else
            {
                tagCellList.WriteAtTagFromList("<#pReceipt>", " ");
                tagCellList.WriteAtTagFromList("<#pReceiptDate>", " ");
                tagCellList.WriteAtTagFromList("<#pReceiptSum>", " ");
            }

            tagCellList.WriteAtTagFromList("<#pMark>", $"Наименование, марка самоходной машины: {cars[i].CarName}, {cars[i].Mark}");
            tagCellList.WriteAtTagFromList("<#pWorkAndEngineNumbers>", $"Заводской номер самоходной машины: {cars[i].WorkNumber}. Заводской номер двигателя: {cars[i].EngineNumber}");
            tagCellList.WriteAtTagFromList("<#pMainAxleAndTransmissionNumbers>", $"Номер коробки передач: {cars[i].TransmissionNumber}. Номер основного ведущего моста: {cars[i].MainAxleNumber}");
            tagCellList.WriteAtTagFromList("<#pColorIssueYearBeacon>", $"Цвет: {cars[i].Color}. Год производства: {cars[i].IssueYear}. Маяк проблесковый: ");
            // The representative fields come from the empowered legal entity even when the
            // applicant applies itself.
            tagCellList.WriteAtTagFromList("<#pEmpoweredFullName>", statement.EmpoweredJuridicalName);
            tagCellList.WriteAtTagFromList("<#pEmpoweredBirthDate>", " ");
            tagCellList.WriteAtTagFromList("<#pEmpoweredDocument>", " ");
            tagCellList.WriteAtTagFromList("<#pEmpoweredDocumentData>", " ");
            tagCellList.WriteAtTagFromList("<#pEmpoweredPhone>", statement.EmpoweredJuridicalPhone);
            tagCellList.WriteAtTagFromList("<#pEmpoweredEmail>", statement.EmpoweredJuridicalEmail);
            tagCellList.WriteAtTagFromList("<#pContactPersonType>", " ");
        }

        /// <summary>
        /// Печать 77 Ведомость выполнения проверки
        /// </summary>
        /// <param name="listCarView"></param>
        /// <param name="payments"></param>
        /// <param name="person"></param>
        /// <param name="placeOfInspection"></param>
        /// <param name="addressOfInspection"></param>
        /// <param name="statementInspectorInitialName"></param>
        /// <param name="inspectorateName"></param>
        /// <param name="templatesType"></param>
        public static void PrintMowExecuteCheckupStatement(List<CarView> listCarView, List<EPGUCarCheckupPayment> payments, PersonView person, int? placeOfInspection, string addressOfInspection, string statementInspectorInitialName, string inspectorateName, string templatesType)
        {
            object app = null;
            object xlc = null;
            Worksheet wsh1 = null;
            Worksheet wsh2 = null;
            dynamic oldRefStyle = null;

            app = (Application) ExcelHelper.OpenWorkbook();
            if (app != null)
            {
                oldRefStyle = ((Application)app).ReferenceStyle;
            }


            // PersonGroup_Id equal to 1 selects the FL template and, later, the physical Fill
            // method; any other value uses the UL template and the juridical one.
            xlc = ExcelHelper.GetXlc(person.PersonGroup_Id == 1L ? ReportTemplateConsts.Print77ExecuteCheckupStatementFL : ReportTemplateConsts.Print77ExecuteCheckupStatementUL, ref app);
            // Same missing-template handling as the registration form: throw under the service,
            // otherwise return silently.
            if (templatesType == "2" && xlc == null)
            {
                if (ExcelHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }
                else
                {
                    return;
                }
            }
            // Sheet 1 is the template block and sheet 2 the output, and sheet 2 is activated so
            // Select and Paste work on it.
            wsh1 = (Worksheet) ExcelHelper.GetSheet(xlc, 1);
            wsh2 = (Worksheet) ExcelHelper.GetSheet(xlc, 2);
            wsh2.Activate();

            // The tag list is built from sheet 1 and then pointed at sheet 2, as in
            // PrintMowRegStatement.
            TagCellList tagCellList = new TagCellList(wsh1);
            tagCellList.FillTagList("<#Конец_страницы>", "");
            tagCellList.Worksheet = wsh2;
            int count = 0;
            int i = 1;
            // The block height comes from the page-end marker's row minus 1, exactly as in the
            // registration form.
            Range rangeWithTags = wsh1.Cells.Find("<#Конец_страницы>");
            if (rangeWithTags != null)
            {
                count = rangeWithTags.Row - 1;
            }

            // Payments are matched to listCarView in the same way: one per car, one shared, or
            // none usable (null).
            bool? paymentsState = null; //значит ошибка вычисления
            if (listCarView.Count == payments.Count)
            {
                paymentsState = true;
            }
            else if (payments.Count == 1)
            {
                paymentsState = false;
            }
            else
            {
                paymentsState = null;
            }

            // Each car gets one pasted copy of the template, filled with that car's index k,
            // starting at row i.
            for (int k = 0; k < listCarView.Count; k++)
            {
                dynamic sourceRange = wsh1.Rows[$"1:{count}"];
                dynamic targetRange = wsh2.Rows[$"{i}:{i + count - 1}"];
                IEnumerator sourceRows = sourceRange.GetEnumerator();
                IEnumerator targetRows = targetRange.GetEnumerator();
                while (sourceRows.MoveNext() && targetRows.MoveNext())
                {
                    dynamic sourceRow = sourceRows.Current;
                    dynamic targetRow = targetRows.Current;
                    targetRow.RowHeight = sourceRow.RowHeight;
                }

                sourceRange.Copy();
                targetRange.Select();
                wsh2.Paste();
                tagCellList.SetLineShift(i);
                // The full inspectorateName is written here, whereas the registration form is
                // given a short print name.
                tagCellList.WriteAtTagFromList("<#pInspName>", inspectorateName);
                // The same PersonGroup_Id test that chose the template chooses the Fill method,
                // keeping the tags in step with the template.
                if (person.PersonGroup_Id == 1L)
                {
                    FillExecuteCheckupStatementForPhysical(tagCellList, listCarView, payments, person, paymentsState, k);
                }
                else
                {
                    FillExecuteCheckupStatementForJuridical(tagCellList, listCarView, payments, person, paymentsState, k);
                }
                // Both check-mark tags are blanked first, so that only the one chosen below gets a
                // "V".
                tagCellList.WriteAtTagFromList("<#pGTN>", " ");
                tagCellList.WriteAtTagFromList("<#pDeclarer>", " ");
                // Place 1 marks the applicant option and writes the address into the applicant's
                // field; place 2 marks the inspection option and writes it into the inspector's
                // field. The field not chosen is not written at all.
                if (placeOfInspection.HasValue)
                {
                    switch (placeOfInspection.Value)
                    {
                        case 1:
                            tagCellList.WriteAtTagFromList("<#pDeclarer>", "V");
                            tagCellList.WriteAtTagFromList("<#pAddressOfInspectionDeclarer>", StringParserAdapter.RemoveCommas(addressOfInspection, true));
                            break;
                        case 2:
                            tagCellList.WriteAtTagFromList("<#pGTN>", "V");
                            tagCellList.WriteAtTagFromList("<#pAddressOfInspectionInspector>", StringParserAdapter.RemoveCommas(addressOfInspection, true));
                            break;
                    }
                }
                // The same inspector name goes into the name tag and into the signature line
                // below.
                tagCellList.WriteAtTagFromList("<#pInspectorName>", statementInspectorInitialName);
                // The day has no leading zero here (Day, not dd), and the month uses the
                // abbreviated MMM format of the current culture.
                tagCellList.WriteAtTagFromList("<#pDateOfAcceptance>", $"Дата: «{DateTime.Now.Day}»  {DateTime.Now:MMM}  {DateTime.Now.Year} г.");
                tagCellList.WriteAtTagFromList("<#pAcceptedInspector>", $"Государственный инженер-инспектор гостехнадзора:{statementInspectorInitialName}   Подпись: _____________");
                // Advances to the first row of the next car's copy.
                i += count;
            }

            if (oldRefStyle != null)
            {
                ((Application)app).ReferenceStyle = oldRefStyle;
            }
            ExcelHelper.ReleaseExcel(app, xlc);
        }

        /// <summary>
        /// заполнение для физ лиц
        /// </summary>
        /// <param name="tagCellList"></param>
        /// <param name="listCarView"></param>
        /// <param name="payments"></param>
        /// <param name="person"></param>
        /// <param name="paymentsState"></param>
        private static void FillExecuteCheckupStatementForPhysical(TagCellList tagCellList, List<CarView> listCarView, List<EPGUCarCheckupPayment> payments, PersonView person, bool? paymentsState, int i)
        {
            // INN and OGRNIP are written as raw values, without the labels the registration form
            // adds.
            tagCellList.WriteAtTagFromList("<#pPerson>", person.Name);
            tagCellList.WriteAtTagFromList("<#pINN>", person.Inn);
            tagCellList.WriteAtTagFromList("<#pOGRNIP>", person.Ogrn);
            // SetCellFont is given the same text that is written next, and is called before each
            // write; the mailing address below repeats the pattern with different arguments.
            tagCellList.SetCellFont("<#pAddress>", StringParserAdapter.RemoveCommas(person.Address, true), "Times New Roman", 590, 11, 1);
            tagCellList.WriteAtTagFromList("<#pAddress>", StringParserAdapter.RemoveCommas(person.Address, true));
            tagCellList.WriteAtTagFromList("<#pMarkGroup>", listCarView[i].CarName);
            tagCellList.WriteAtTagFromList("<#pMark>", listCarView[i].Mark);
            // IssuedGrz is split on single spaces and read by position as number, series and code;
            // a null value leaves grz null, and every part falls back to a single space.
            var grz = listCarView[i].IssuedGrz?.Split(' ');
            string nomerGrz = grz?.Length > 0 ? grz[0] : " ";
            string seriaGrz = grz?.Length > 1 ? grz[1] : " ";
            string kodGrz = grz?.Length > 2 ? grz[2] : " ";
            // The parts are printed in reverse order: "1234 AB 77" becomes "код 77 серия AB номер
            // 1234".
            tagCellList.WriteAtTagFromList("<#pGRZ>", $"код {kodGrz} серия {seriaGrz} номер {nomerGrz}");
            // A missing issue year passes null to the tag instead of text.
            tagCellList.WriteAtTagFromList("<#pIssueYear>", listCarView[i].IssueYear.HasValue ? listCarView[i].IssueYear.Value.ToString() : null);
            tagCellList.WriteAtTagFromList("<#pWorkNumber>", listCarView[i].WorkNumberText);
            tagCellList.WriteAtTagFromList("<#pEngineNumber>", listCarView[i].EngineNumberText);
            // The doubled braces in the interpolated string produce literal {0}, {1:dd.MM.yyyy}
            // and {2}, so taxPay is a plain format string for string.Format below.
            string taxPay = $"Квитанция об уплате госпошлины № {{0}} от {{1:dd.MM.yyyy}} Сумма {{2}} рублей.";
            // A non-null state picks receipt i (true) or receipt 0 (false) and fills number, date
            // and sum; null prints the sentence with spaces in place of all three values.
            if (paymentsState != null)
            {
                int numberPayment = paymentsState.Value ? i : 0;
                taxPay = string.Format(taxPay, payments[numberPayment].Number, payments[numberPayment].IssueDate, payments[numberPayment].Sum);
            }
            else
            {
                taxPay = $"Квитанция об уплате госпошлины № {" "} от {" "} Сумма {" "} рублей.";
            }
            tagCellList.WriteAtTagFromList("<#pGosTax>", taxPay);
            // The mailing address is the same cleaned person.Address used for <#pAddress>,
            // formatted with different SetCellFont arguments.
            tagCellList.SetCellFont("<#pMailingAddress>", StringParserAdapter.RemoveCommas(person.Address, true), "Times New Roman", 460, 11, 1);
            tagCellList.WriteAtTagFromList("<#pMailingAddress>", StringParserAdapter.RemoveCommas(person.Address, true));
            tagCellList.WriteAtTagFromList("<#pPhone>", person.PhoneNumber);
            tagCellList.WriteAtTagFromList("<#pEmail>", person.Email);
            // The short printed name comes from splitting person.Name on single spaces: "Surname
            // Name Middle" gives "Surname N. M.", and a missing part becomes a single space.
            var fioSplit= person.Name?.Split(' ');
            string surname = fioSplit?.Length > 0 ? fioSplit[0] : " ";
            // Takes the first character of the second and third tokens; only their count is
            // checked before indexing.
            string firstInitial = fioSplit?.Length > 1 ? $"{fioSplit[1][0]}." : " ";
            string middleInitial = fioSplit?.Length > 2 ? $"{fioSplit[2][0]}." : " ";
            // Parts are joined with single spaces, so a one-word name yields the surname followed
            // by two single-space placeholders.
            string fio = $"{surname} {firstInitial} {middleInitial}";
            tagCellList.WriteAtTagFromList("<#pPrintName>", fio);
            tagCellList.WriteAtTagFromList("<#pDate>", $"{DateTime.Now:dd.MM.yyyy} г.");
        }

        /// <summary>
        /// заполнение для юр лиц
        /// </summary>
        /// <param name="tagCellList"></param>
        /// <param name="listCarView"></param>
        /// <param name="payments"></param>
        /// <param name="person"></param>
        /// <param name="paymentsState"></param>
        private static void FillExecuteCheckupStatementForJuridical(TagCellList tagCellList, List<CarView> listCarView, List<EPGUCarCheckupPayment> payments, PersonView person, bool? paymentsState, int i)
        {
            // The legal-entity variant writes OGRN instead of OGRNIP and stops after the tax line,
            // without mailing address, contacts, printed name or date.
            tagCellList.WriteAtTagFromList("<#pPerson>", person.Name);
            tagCellList.WriteAtTagFromList("<#pINN>", person.Inn);
            tagCellList.WriteAtTagFromList("<#pOGRN>", person.Ogrn);
            // Same SetCellFont call as in the physical variant, made before the address is
            // written.
            tagCellList.SetCellFont("<#pAddress>", StringParserAdapter.RemoveCommas(person.Address, true), "Times New Roman", 590, 11, 1);

            tagCellList.WriteAtTagFromList("<#pAddress>", StringParserAdapter.RemoveCommas(person.Address, true));
            tagCellList.WriteAtTagFromList("<#pMarkGroup>", listCarView[i].CarName);
            tagCellList.WriteAtTagFromList("<#pMark>", listCarView[i].Mark);
            var grz = listCarView[i].IssuedGrz?.Split(' ');
            string nomerGrz = grz?.Length > 0 ? grz[0] : " ";
            string seriaGrz = grz?.Length > 1 ? grz[1] : " ";
            string kodGrz = grz?.Length > 2 ? grz[2] : " ";
            tagCellList.WriteAtTagFromList("<#pGRZ>", $"код {kodGrz} серия {seriaGrz} номер {nomerGrz}");
            tagCellList.WriteAtTagFromList("<#pIssueYear>", listCarView[i].IssueYear.HasValue ? listCarView[i].IssueYear.Value.ToString() : null);
            tagCellList.WriteAtTagFromList("<#pWorkNumber>", listCarView[i].WorkNumberText);
            tagCellList.WriteAtTagFromList("<#pEngineNumber>", listCarView[i].EngineNumberText);
            // The plain string holds the same placeholders that the physical variant builds with
            // escaped braces.
            string taxPay = "Квитанция об уплате госпошлины № {0} от {1:dd.MM.yyyy} Сумма {2} рублей.";
            // Same receipt choice as the physical variant: index i, index 0, or a sentence with
            // blank values.
            if (paymentsState != null)
            {
                var numberPayment = paymentsState.Value ? i : 0;
                taxPay = string.Format(taxPay, payments[numberPayment].Number, payments[numberPayment].IssueDate, payments[numberPayment].Sum);
            }
            else
            {
                taxPay = $"Квитанция об уплате госпошлины № {" "} от {" "} Сумма {" "} рублей.";
            }
            tagCellList.WriteAtTagFromList("<#pGosTax>", taxPay);
        }

        /// <summary>
        /// Печать 77 Заявление на выдачу водительского удостоверения
        /// </summary>
        /// <param name="statement"></param>
        /// <param name="identityDocumentType"></param>
        /// <param name="existsEducationDocument"></param>
        /// <param name="templatesType"></param>
        public static void PrintMowCertificateIssueStatement(EPGUCertificateIssueStatement statement, string identityDocumentType, bool existsEducationDocument, string templatesType)
        {
            object app = null;
            object xlc = null;
            Worksheet wsh1 = null;
            dynamic oldRefStyle = null;

            app = (Application)ExcelHelper.OpenWorkbook();


            if (app != null)
            {
                oldRefStyle = ((Application)app).ReferenceStyle;
            }

            // This form uses one fixed template and one sheet; no page is copied, and values are
            // written straight onto the template sheet.
            xlc = ExcelHelper.GetXlc(ReportTemplateConsts.Print77CertificateIssueStatement, ref app);
            if (templatesType == "2" && xlc == null)
            {
                if (ExcelHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }
                else
                {
                    return;
                }
            }
            // The single sheet is activated and filled in place.
            wsh1 = (Worksheet)ExcelHelper.GetSheet(xlc, 1);
            wsh1.Activate();

            // The tags are collected on sheet 1, and Worksheet is not switched, so the writes stay
            // on the template sheet.
            TagCellList tagCellList = new TagCellList(wsh1);
            tagCellList.FillTagList("<#Конец_страницы>", "");


            // A shift of 1, the same starting row used for the first page in the multi-page forms.
            tagCellList.SetLineShift(1);

            // The name is written surname first, followed by first and middle names.
            tagCellList.WriteAtTagFromList("<#pPerson>", $"{statement.PhysicalSurname} {statement.PhysicalFirstname} {statement.PhysicalMiddlename}");
            tagCellList.WriteAtTagFromList("<#pBirthDate>", $"{statement.PhysicalBirthDate:dd.MM.yyyy}");
            // The birthplace, with commas removed, is split by StringParser.GetSplit into two
            // parts using widths 25 and 45. Part 0 goes to the first line's tag and part 1 to the
            // second.
            var birthplaceAddress = StringParser.GetSplit(2, StringParserAdapter.RemoveCommas(statement.PhysicalBirthplaceAddressString, true), new int[] { 25, 45 });
            tagCellList.SetCellFont("<#pBirthPlace1>", birthplaceAddress[0], "Times New Roman", 350, 11, 1);
            tagCellList.WriteAtTagFromList("<#pBirthPlace1>", birthplaceAddress[0]);
            tagCellList.SetCellFont("<#pBirthPlace2>", birthplaceAddress[1], "Times New Roman", 680, 11, 1);
            tagCellList.WriteAtTagFromList("<#pBirthPlace2>", birthplaceAddress[1]);

            // The cleaned residence address is split in the same way for the two address lines and
            // is also written whole as the mailing address.
            var address = StringParserAdapter.RemoveCommas(statement.PhysicalAddressString, true);
            var addressSplit = StringParser.GetSplit(2, address, new int[] { 25, 45 });
            tagCellList.SetCellFont("<#pAddress1>", addressSplit[0], "Times New Roman", 350, 11, 1);
            tagCellList.WriteAtTagFromList("<#pAddress1>", addressSplit[0]);
            tagCellList.SetCellFont("<#pAddress2>", addressSplit[1], "Times New Roman", 680, 11, 1);
            tagCellList.WriteAtTagFromList("<#pAddress2>", addressSplit[1]);
            tagCellList.SetCellFont("<#pMailingAddress>", address, "Times New Roman", 540, 11, 1);
            tagCellList.WriteAtTagFromList("<#pMailingAddress>", address);

            tagCellList.WriteAtTagFromList("<#pIdentifierDocumetn>", identityDocumentType);
            // The document number is split on single spaces, and the last token is taken as the
            // number.
            var idList = statement.PhysicalIdentityDocumentNumber.Split(' ');
            if (idList.Length > 0)
            {
                // The series is the full string with every occurrence of the last token replaced
                // by a space: "12 34 567890" gives series "12 34  " and number "567890".
                tagCellList.WriteAtTagFromList("<#pIDSerie>", statement.PhysicalIdentityDocumentNumber.Replace(idList[idList.Length - 1], " "));
                tagCellList.WriteAtTagFromList("<#pIDNumber>", idList[idList.Length - 1]);
            }
            else
            {
                tagCellList.WriteAtTagFromList("<#pIDSerie>", " ");
                tagCellList.WriteAtTagFromList("<#pIDNumber>", " ");
            }
            var idIssued = $"{statement.PhysicalIdentityDocumentIssued} {statement.PhysicalIdentityDocumentIssueDate:dd.MM.yyyy}";
            tagCellList.SetCellFont("<#pIDIssue>", idIssued, "Times New Roman", 615, 11, 1);
            tagCellList.WriteAtTagFromList("<#pIDIssue>", idIssued);
            // Code "CertificateIssueNew" strikes through the cell in row 19, column 27 and writes
            // the exam reason. Any other code strikes through row 19, column 13 and prints
            // IssueReason split over two lines.
            if (statement.ServiceCode == "CertificateIssueNew")
            {
                wsh1.Cells[19, 27].Font.Strikethrough = true;
                tagCellList.WriteAtTagFromList("<#pReason1>", "СО СДАЧЕЙ ЭКЗАМЕНА");
                tagCellList.WriteAtTagFromList("<#pReason2>", " ");
            }
            else
            {
                wsh1.Cells[19, 13].Font.Strikethrough = true;

                // The reason is split into two parts with widths 40 and 45, and both parts are
                // written.
                var reasonSplit = StringParser.GetSplit(2, statement.IssueReason, new int[] { 40, 45 });
                tagCellList.WriteAtTagFromList("<#pReason1>", reasonSplit[0]);
                tagCellList.WriteAtTagFromList("<#pReason2>", reasonSplit[1]);
            }
            // The previous-certificate fields are copied as stored; a null
            // IssueDateCertificateBefore leaves only the issuer text in the combined cell.
            tagCellList.WriteAtTagFromList("<#pCertSerieBefore>", statement.SerieCertificateBefore);
            tagCellList.WriteAtTagFromList("<#pCertNumberBefore>", statement.NumberCertificateBefore);
            tagCellList.WriteAtTagFromList("<#pCertCategoryBefore>", statement.CategoryCertificateBefore);
            var certInfo = $"{statement.IssuedCertificateBefore} {statement.IssueDateCertificateBefore:dd.MM.yyyy}";
            tagCellList.SetCellFont("<#pCertIssuedAndDateBefore>", certInfo, "Times New Roman", 615, 11, 1);
            tagCellList.WriteAtTagFromList("<#pCertIssuedAndDateBefore>", certInfo);
            tagCellList.WriteAtTagFromList("<#pLicenseSerie>", statement.SerieDriversLicense);
            tagCellList.WriteAtTagFromList("<#pLicenseNumber>", statement.NumberDriversLicense);
            // The issuing authority passes through SetCellFont before it is written, like the
            // other long free-text fields of this form.
            tagCellList.SetCellFont("<#pLicenseIssue>", statement.IssuedDriversLicense, "Times New Roman", 270, 11, 1);
            tagCellList.WriteAtTagFromList("<#pLicenseIssue>", statement.IssuedDriversLicense);
            // A null licence issue date passes null to the tag.
            tagCellList.WriteAtTagFromList("<#pLicenseIssueDate>", statement.IssueDateDriversLicense?.ToString("dd.MM.yyyy"));
            // Each flag adds one label, and the labels are joined with ", ". With neither flag the
            // joined string is empty before the two-way split.
            var applicationDocument = new List<string>();
            if (existsEducationDocument)
            {
                applicationDocument.Add("ДОКУМЕНТ ОБ ОБУЧЕНИИ");
            }
            if (statement.IndividualCardIsIssued == true)
            {
                applicationDocument.Add("ИНДИВИДУАЛЬНАЯ КАРТОЧКА");
            }
            var applicationDocumentstInfo = string.Join(", ", applicationDocument);
            // The attachment list is split with widths 35 and 45 over the two "other documents"
            // lines.
            var applicationDocumentstInfoSplit = StringParser.GetSplit(2, applicationDocumentstInfo, new int[] { 35, 45 });
            tagCellList.WriteAtTagFromList("<#pOtherDocuments1>", applicationDocumentstInfoSplit[0]);
            tagCellList.WriteAtTagFromList("<#pOtherDocuments2>", applicationDocumentstInfoSplit[1]);
            tagCellList.WriteAtTagFromList("<#pPhone>", statement.PhysicalPhone);
            tagCellList.WriteAtTagFromList("<#pEmail>", statement.PhysicalEmail);

            // Writes a single space into row 80, column 1 before the reference style is restored
            // and Excel is released.
            wsh1.Cells[80, 1] = " ";
            // Restores the saved reference style, as the other print methods do.
            if (oldRefStyle != null)
            {
                ((Application)app).ReferenceStyle = oldRefStyle;
            }
            ExcelHelper.ReleaseExcel(app, xlc);
        }
    }
}
