/*
 * Fills one Word statement template with the data of an attraction registration and leaves the
 * result to the WordHelper. Both methods run the same sequence: open the application, load the
 * template for their print type, then write values into named markers. The markers cover the
 * applicant, the attraction, the registration date, the certificate series, the placement method,
 * the list of attached documents and the coordinates. The attached documents come either from a
 * list of EPGU documents or from a collection of submitted documents, and the EPGU list wins when
 * both are given. The second method differs only in its template, an extra claim number marker and
 * its handling when both document lists are null.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        #region Print methods

        /// <summary>
        /// Prints the attraction registration statement from the PrintStatementAttraction template.
        /// When isEPGU is false, item.RegistrationOperation_Id must have a value, because it picks
        /// the subject text from dictSubjectStatement. When isEPGU is true, the caller supplies the
        /// subject in statementSubject. item.RegistrationDate must always have a value.
        /// </summary>
        public static void PrintStatementAttractionOperation(AttractionView item, string templatesType, bool isEPGU = false, string statementSubject = null, List<EPGUAttractionDocument> listEPGUAttractionDocuments = null,
            List<SubmittedDocument> submittedDocumentCollection = null)
        {
            // A null item returns before any Word application is opened, so there is nothing to
            // release.
            if (item == null)
                return;

            // The application object is passed by ref to GetDoc, so GetDoc may replace it;
            // whatever app holds afterwards is the one released in finally.
            var app = WordHelper.OpenWorkbook();
            var doc = WordHelper.GetDoc(PrintTypeConsts.PrintStatementAttraction, ref app,
                                        isDeleteStringWithoutMarkers: true);

            // If template type "2" fails to load, service mode raises an error and interactive
            // mode returns without printing. The return happens before the try block, so
            // ReleaseWord is not reached on this path.
            if (templatesType == "2" && doc == null)
            {
                if (WordHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }
                return;
            }

            // Every exception inside this block, including the InvalidOperationException from a
            // nullable .Value with no value, ends in the catch below and is rethrown with the
            // print error message.
            try
            {
                WordHelper.SetTemplate(doc, app, "Inspectorate", item.Inspectorate);
                // For EPGU requests only the owner name is printed; otherwise name, OGRN and INN
                // are joined with ", ", for example "Name, 123, 456".
                WordHelper.SetTemplate(doc, app, "PersonName",
                                       isEPGU
                                           ? item.AttractionOwnerName
                                           : item.PersonName + ", " + item.Ogrn + ", " + item.Inn);
                WordHelper.SetTemplate(doc, app, "PersonName1", item.PersonName);
                WordHelper.SetTemplate(doc, app, "ZipCode", item.PersonZipCode);
                WordHelper.SetTemplate(doc, app, "PersonAddress", item.PersonAddress);
                WordHelper.SetTemplate(doc, app, "PersonPhone", item.PersonPhone);
                WordHelper.SetTemplate(doc, app, "OGRN", item.Ogrn);
                WordHelper.SetTemplate(doc, app, "INN", item.Inn);
                WordHelper.SetTemplate(doc, app, "Email", item.Email);
                // In the non-EPGU case the subject is looked up by RegistrationOperation_Id, so an
                // Id without a value throws here.
                WordHelper.SetTemplate(doc, app, "StatementSubject",
                                       !isEPGU
                                           ? dictSubjectStatement[item.RegistrationOperation_Id.Value]
                                           : statementSubject);
                WordHelper.SetTemplate(doc, app, "AttractionMark", item.AttractionMark);
                WordHelper.SetTemplate(doc, app, "BiomechanicalRisk", item.PotentialBiomechanicalRisk?.Substring(3));
                WordHelper.SetTemplate(doc, app, "AttractionMarkGroup", item.AttractionMarkGroup);
                WordHelper.SetTemplate(doc, app, "SubtypeAttraction", item.AttractionType);
                WordHelper.SetTemplate(doc, app, "WorkNumber", item.WorkNumber);
                WordHelper.SetTemplate(doc, app, "IssueYear", string.Format("{0}", item.IssueYear));
                WordHelper.SetTemplate(doc, app, "OriginFactory", item.CurrentOriginFactory);
                WordHelper.SetTemplate(doc, app, "InstallationPosition", item.InstallationPosition);
                WordHelper.SetTemplate(doc, app, "IdentityDocDeclarant", item.PersonIdentityFull);
                WordHelper.SetTemplate(doc, app, "InspectorFio", item.InspectorName);
                // Day is padded to two digits, so day 5 prints "05". The month is printed as text
                // from DateHelper, and the year is printed as its last two digits with "{0:yy}".
                WordHelper.SetTemplate(doc, app, "DayIssue", string.Format("{0:d2}", item.RegistrationDate.Value.Day));
                WordHelper.SetTemplate(doc, app, "MonthIssue", DateHelper.GetStringMonth(item.RegistrationDate.Value.Month));
                WordHelper.SetTemplate(doc, app, "YearIssue", string.Format("{0:yy}", item.RegistrationDate));
                WordHelper.SetTemplate(doc, app, "AttractionGRZ", item.IssuedGRZ);

                // The series and number prefer DratSerie: series "AB" with number 42 gives "AB
                // 000042", because the number is left-padded with zeros to six characters. Without
                // a DratSerie, CustomSvrSerieNumber is used as is. With neither, the marker gets
                // an empty string.
                string serieNumber = string.Empty;
                if (!string.IsNullOrWhiteSpace(item.DratSerie))
                    serieNumber = item.DratSerie + " " + item.DratNumber.ToString().PadLeft(6, '0');
                else if (!string.IsNullOrWhiteSpace(item.CustomSvrSerieNumber))
                    serieNumber = item.CustomSvrSerieNumber;
                WordHelper.SetTemplate(doc, app, "SerieNumber", serieNumber);

                WordHelper.SetTemplate(doc, app, "Inspector", item.InspectorName);
                // The four placement markers are set in pairs according to PlacementMethod. A
                // value of 1 fills the NotStaticPlace pair and empties the StaticPlace pair, and 2
                // does the reverse. In EPGU mode any other value, or no value, empties both
                // unnumbered markers and fills both "1" markers. In non-EPGU mode every value
                // other than 1 takes the same path as 2.
                if (isEPGU)
                {
                    if (item.PlacementMethod.HasValue && item.PlacementMethod == 1)
                    {
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace1", "Стационарный");
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace", "Нестационарный");
                        WordHelper.SetTemplate(doc, app, "StaticPlace1", string.Empty);
                        WordHelper.SetTemplate(doc, app, "StaticPlace", string.Empty);
                    }
                    else if (item.PlacementMethod.HasValue && item.PlacementMethod == 2)
                    {
                        WordHelper.SetTemplate(doc, app, "StaticPlace1", "Нестационарный");
                        WordHelper.SetTemplate(doc, app, "StaticPlace", "Стационарный");
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace1", string.Empty);
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace", string.Empty);
                    }
                    else
                    {
                        WordHelper.SetTemplate(doc, app, "StaticPlace", string.Empty);
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace", string.Empty);
                        WordHelper.SetTemplate(doc, app, "StaticPlace1", "Стационарный");
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace1", "Нестационарный");
                    }
                }
                else
                {
                    if (item.PlacementMethod.HasValue && item.PlacementMethod == 1)
                    {
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace1", "Стационарный");
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace", "Нестационарный");
                        WordHelper.SetTemplate(doc, app, "StaticPlace1", string.Empty);
                        WordHelper.SetTemplate(doc, app, "StaticPlace", string.Empty);
                    }
                    else
                    {
                        WordHelper.SetTemplate(doc, app, "StaticPlace1", "Нестационарный");
                        WordHelper.SetTemplate(doc, app, "StaticPlace", "Стационарный");
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace1", string.Empty);
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace", string.Empty);
                    }
                }
                // When there is no EPGU list, the document rows come from
                // submittedDocumentCollection. If that is also null, the four Document markers are
                // set to a single space.
                if (listEPGUAttractionDocuments == null)
                {
                    if (submittedDocumentCollection != null)
                    {
                        // At least four rows are always written so that Document1..Document4 are
                        // all replaced. With 2 documents the loop runs 4 times and rows 3 and 4
                        // get a blank. With 6 documents it runs 6 times.
                        var numberRows = submittedDocumentCollection.Count() <= 4 ? 4 : submittedDocumentCollection.Count();
                        for (int i = 0; i < numberRows; i++)
                        {
                            var _doc = submittedDocumentCollection.Count > i ? submittedDocumentCollection[i] : null;
                            
                            string docString;
                            // A document whose type name, number, issuer and issue date all render
                            // as empty or whitespace is printed as a single space, the same as a
                            // missing slot. A non-empty row keeps its 1-based position as prefix,
                            // e.g. "3. Type, 12, Issuer, dd.MM.yyyy".
                            if (_doc == null || string.IsNullOrWhiteSpace($"{_doc.SubmittedDocumentTypeName}{_doc.Number}{_doc.Issued}{_doc.IssueDate}"))
                                docString = " ";
                            else
                            {
                                docString = $"{i + 1}. {_doc.SubmittedDocumentTypeName}, {_doc.Number}, {_doc.Issued}, {_doc.IssueDate:dd.MM.yyyy}";
                            }
                            // The first four rows go into the Document1..Document4 markers. Each
                            // further row appends a row to table 4 of the document and writes into
                            // column 1 of row i + 1, so the 5th document lands in row 5.
                            if (i < 4)
                            {
                                WordHelper.SetTemplateExcel2003Compatibility(doc, app, $"Document{i + 1}", docString);
                            }
                            else
                            {
                                WordHelper.AddRowTable(doc, 4);
                                WordHelper.SetCell(doc, 4, i + 1, 1, docString);
                            }
                        }
                    }
                    else
                    {
                        // A single space rather than an empty string is written to each Document
                        // marker in this case.
                        for (int i = 0; i < 4; i++)
                        {
                            WordHelper.SetTemplate(doc, app, "Document" + (i + 1), " ");
                        }
                    }
                }
                else
                {
                    // From the EPGU list, the first three documents go into Document1..Document3
                    // as "Type Serie Number". The rest are collected for Document4.
                    int cnt = 0;
                    string extraString = string.Empty;
                    for (int i = 0; i < listEPGUAttractionDocuments.Count(); i++)
                    {
                        if (i < 3)
                        {
                            WordHelper.SetTemplate(doc, app, "Document" + (i + 1),
                                                   string.Format("{0} {1} {2}", listEPGUAttractionDocuments.ElementAt(i).Type,
                                                                 listEPGUAttractionDocuments.ElementAt(i).Serie,
                                                                 listEPGUAttractionDocuments.ElementAt(i).Number));
                        }
                        else
                        {
                            // Each extra document is appended with a trailing ", ". With five
                            // documents, Document4 gets "T4 S4 N4, T5 S5 N5" once the last two
                            // characters are cut off below.
                            extraString += string.Format("{0} {1} {2}", listEPGUAttractionDocuments.ElementAt(i).Type,
                                                         listEPGUAttractionDocuments.ElementAt(i).Serie,
                                                         listEPGUAttractionDocuments.ElementAt(i).Number) + ", ";
                        }
                        cnt = i;
                    }
                    // extraString is non-empty only when the list has more than three entries, so
                    // Document4 is written here only in that case.
                    if (!string.IsNullOrEmpty(extraString))
                    {
                        WordHelper.SetTemplate(doc, app, "Document4",
                                               !string.IsNullOrEmpty(extraString)
                                                   ? extraString.Substring(0, extraString.Length - 2)
                                                   : " ");
                    }
                    if (cnt < 3)
                    {
                        for (int i = cnt; i <= 3; i++)
                        {
                            WordHelper.SetTemplate(doc, app, "Document" + (i + 1), " ");
                        }
                    }
                }

                // Separate latitude or longitude take priority. If either one is present, both are
                // printed with "широта"/"долгота" labels, and a missing one prints as empty.
                // Otherwise the free-text Coordinates value is used, and if that is empty too, the
                // marker is emptied.
                if (!string.IsNullOrEmpty(item.Latitude) || !string.IsNullOrEmpty(item.Longitude))
                {
                    WordHelper.SetTemplate(doc, app, "Coordinates",
                        string.Format("широта {0}, долгота {1}", item.Latitude, item.Longitude));
                }
                else if (!string.IsNullOrEmpty(item.Coordinates))
                {
                    WordHelper.SetTemplate(doc, app, "Coordinates",
                        item.Coordinates);
                }
                else
                {
                    WordHelper.SetTemplate(doc, app, "Coordinates", string.Empty);
                }
            }
            catch (Exception e)
            {
                // The original exception is embedded as text in the new message, with its type and
                // stack trace, after a line break; it is not attached as InnerException.
                throw new Exception(string.Format("Ошибка при печати заявления на регистрационные действия на аттракцион: \r\n{0}", e));
            }
            finally
            {
                // Runs after success or failure of the marker filling, so the Word application and
                // document are handed to ReleaseWord once the try block is entered.
                WordHelper.ReleaseWord(app, doc);
            }
        }

        /// <summary>
        /// Same flow as PrintStatementAttractionOperation, but with the Print77StatementAttraction
        /// template and a CustomClaimNumber marker. When both document lists are null, the Document
        /// markers are left untouched here instead of being set to a space.
        /// </summary>
        public static void Print77StatementAttractionOperation(AttractionView item, string templatesType, bool isEPGU = false, string statementSubject = null, List<EPGUAttractionDocument> listEPGUAttractionDocuments = null,
            List<SubmittedDocument> submittedDocumentCollection = null)
        {
            if (item == null)
                return;

            var app = WordHelper.OpenWorkbook();
            var doc = WordHelper.GetDoc(PrintTypeConsts.Print77StatementAttraction, ref app,
                                        isDeleteStringWithoutMarkers: true);

            // The template failure handling matches the first method: throw in service mode,
            // otherwise return silently.
            if (templatesType == "2" && doc == null)
            {
                if (WordHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }
                return;
            }

            try
            {
                // The claim number is printed as "№ " followed by PguId, for example "№ 123". With
                // no PguId the marker is emptied rather than left showing.
                WordHelper.SetTemplate(doc, app, "CustomClaimNumber",
                    string.IsNullOrEmpty(item.PguId)
                    ? string.Empty
                    : string.Format("№ {0}", item.PguId));
                WordHelper.SetTemplate(doc, app, "Inspectorate", item.Inspectorate);
                WordHelper.SetTemplate(doc, app, "PersonName",
                                       isEPGU
                                           ? item.AttractionOwnerName
                                           : item.PersonName + ", " + item.Ogrn + ", " + item.Inn);
                WordHelper.SetTemplate(doc, app, "PersonName1", item.PersonName);
                WordHelper.SetTemplate(doc, app, "ZipCode", item.PersonZipCode);
                WordHelper.SetTemplate(doc, app, "PersonAddress", item.PersonAddress);
                WordHelper.SetTemplate(doc, app, "PersonPhone", item.PersonPhone);
                WordHelper.SetTemplate(doc, app, "OGRN", item.Ogrn);
                WordHelper.SetTemplate(doc, app, "INN", item.Inn);
                WordHelper.SetTemplate(doc, app, "Email", item.Email);
                WordHelper.SetTemplate(doc, app, "StatementSubject",
                                       !isEPGU
                                           ? dictSubjectStatement[item.RegistrationOperation_Id.Value]
                                           : statementSubject);
                WordHelper.SetTemplate(doc, app, "AttractionMark", item.AttractionMark);
                WordHelper.SetTemplate(doc, app, "BiomechanicalRisk", item.PotentialBiomechanicalRisk?.Substring(3));
                WordHelper.SetTemplate(doc, app, "AttractionMarkGroup", item.AttractionMarkGroup);
                WordHelper.SetTemplate(doc, app, "SubtypeAttraction", item.AttractionType);
                WordHelper.SetTemplate(doc, app, "WorkNumber", item.WorkNumber);
                WordHelper.SetTemplate(doc, app, "IssueYear", string.Format("{0}", item.IssueYear));
                WordHelper.SetTemplate(doc, app, "OriginFactory", item.CurrentOriginFactory);
                WordHelper.SetTemplate(doc, app, "InstallationPosition", item.InstallationPosition);
                WordHelper.SetTemplate(doc, app, "IdentityDocDeclarant", item.PersonIdentityFull);
                WordHelper.SetTemplate(doc, app, "InspectorFio", item.InspectorName);
                // As above, RegistrationDate must have a value, or the nullable access throws and
                // the catch wraps it.
                WordHelper.SetTemplate(doc, app, "DayIssue", string.Format("{0:d2}", item.RegistrationDate.Value.Day));
                WordHelper.SetTemplate(doc, app, "MonthIssue", DateHelper.GetStringMonth(item.RegistrationDate.Value.Month));
                WordHelper.SetTemplate(doc, app, "YearIssue", string.Format("{0:yy}", item.RegistrationDate));
                WordHelper.SetTemplate(doc, app, "AttractionGRZ", item.IssuedGRZ);

                string serieNumber = string.Empty;
                // Same series rule: "AB" with number 7 prints "AB 000007".
                if (!string.IsNullOrWhiteSpace(item.DratSerie))
                    serieNumber = item.DratSerie + " " + item.DratNumber.ToString().PadLeft(6, '0');
                else if (!string.IsNullOrWhiteSpace(item.CustomSvrSerieNumber))
                    serieNumber = item.CustomSvrSerieNumber;
                WordHelper.SetTemplate(doc, app, "SerieNumber", serieNumber);

                WordHelper.SetTemplate(doc, app, "Inspector", item.InspectorName);
                // The placement marker pairs follow the same mapping of values 1, 2 and other as
                // in the first method.
                if (isEPGU)
                {
                    if (item.PlacementMethod.HasValue && item.PlacementMethod == 1)
                    {
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace1", "Стационарный");
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace", "Нестационарный");
                        WordHelper.SetTemplate(doc, app, "StaticPlace1", string.Empty);
                        WordHelper.SetTemplate(doc, app, "StaticPlace", string.Empty);
                    }
                    else if (item.PlacementMethod.HasValue && item.PlacementMethod == 2)
                    {
                        WordHelper.SetTemplate(doc, app, "StaticPlace1", "Нестационарный");
                        WordHelper.SetTemplate(doc, app, "StaticPlace", "Стационарный");
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace1", string.Empty);
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace", string.Empty);
                    }
                    else
                    {
                        WordHelper.SetTemplate(doc, app, "StaticPlace", string.Empty);
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace", string.Empty);
                        WordHelper.SetTemplate(doc, app, "StaticPlace1", "Стационарный");
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace1", "Нестационарный");
                    }
                }
                else
                {
                    if (item.PlacementMethod.HasValue && item.PlacementMethod == 1)
                    {
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace1", "Стационарный");
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace", "Нестационарный");
                        WordHelper.SetTemplate(doc, app, "StaticPlace1", string.Empty);
                        WordHelper.SetTemplate(doc, app, "StaticPlace", string.Empty);
                    }
                    else
                    {
                        WordHelper.SetTemplate(doc, app, "StaticPlace1", "Нестационарный");
                        WordHelper.SetTemplate(doc, app, "StaticPlace", "Стационарный");
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace1", string.Empty);
                        WordHelper.SetTemplate(doc, app, "NotStaticPlace", string.Empty);
                    }
                }
                // If both document sources are null, this branch writes nothing, so any Document
                // markers stay as the template has them.
                if (listEPGUAttractionDocuments == null)
                {
                    if (submittedDocumentCollection != null)
                    {
                        // At least four rows are filled. A collection of 5 gives 5 iterations,
                        // with the fifth going into a new row of table 4.
                        var numberRows = submittedDocumentCollection.Count() <= 4 ? 4 : submittedDocumentCollection.Count();
                        for (int i = 0; i < numberRows; i++)
                        {
                            var _doc = submittedDocumentCollection.Count > i ? submittedDocumentCollection[i] : null;

                            string docString;
                            if (_doc == null || string.IsNullOrWhiteSpace($"{_doc.SubmittedDocumentTypeName}{_doc.Number}{_doc.Issued}{_doc.IssueDate}"))
                                docString = " ";
                            else
                            {
                                docString = $"{i + 1}. {_doc.SubmittedDocumentTypeName}, {_doc.Number}, {_doc.Issued}, {_doc.IssueDate:dd.MM.yyyy}";
                            }
                            if (i < 4)
                            {
                                WordHelper.SetTemplateExcel2003Compatibility(doc, app, $"Document{i + 1}", docString);
                            }
                            else
                            {
                                WordHelper.AddRowTable(doc, 4);
                                WordHelper.SetCell(doc, 4, i + 1, 1, docString);
                            }
                        }
                    }
                }
                else
                {
                    int cnt = 0;
                    string extraString = string.Empty;
                    // The EPGU list is split the same way: indexes 0 to 2 fill
                    // Document1..Document3, and later ones are joined into Document4.
                    for (int i = 0; i < listEPGUAttractionDocuments.Count(); i++)
                    {
                        if (i < 3)
                        {
                            WordHelper.SetTemplate(doc, app, "Document" + (i + 1),
                                                   string.Format("{0} {1} {2}", listEPGUAttractionDocuments.ElementAt(i).Type,
                                                                 listEPGUAttractionDocuments.ElementAt(i).Serie,
                                                                 listEPGUAttractionDocuments.ElementAt(i).Number));
                        }
                        else
                        {
                            extraString += string.Format("{0} {1} {2}", listEPGUAttractionDocuments.ElementAt(i).Type,
                                                         listEPGUAttractionDocuments.ElementAt(i).Serie,
                                                         listEPGUAttractionDocuments.ElementAt(i).Number) + ", ";
                        }
                        cnt = i;
                    }
                    if (!string.IsNullOrEmpty(extraString))
                    {
                        WordHelper.SetTemplate(doc, app, "Document4",
                                               !string.IsNullOrEmpty(extraString)
                                                   ? extraString.Substring(0, extraString.Length - 2)
                                                   : " ");
                    }
                    if (cnt < 3)
                    {
                        for (int i = cnt; i <= 3; i++)
                        {
                            WordHelper.SetTemplate(doc, app, "Document" + (i + 1), " ");
                        }
                    }
                }

                // The coordinate priority is latitude/longitude, then the free-text Coordinates,
                // then empty.
                if (!string.IsNullOrEmpty(item.Latitude) || !string.IsNullOrEmpty(item.Longitude))
                {
                    WordHelper.SetTemplate(doc, app, "Coordinates",
                        string.Format("широта {0}, долгота {1}", item.Latitude, item.Longitude));
                }
                else if (!string.IsNullOrEmpty(item.Coordinates))
                {
                    WordHelper.SetTemplate(doc, app, "Coordinates",
                        item.Coordinates);
                }
                else
                {
                    WordHelper.SetTemplate(doc, app, "Coordinates", string.Empty);
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown with the same message as the first method, carrying the
                // original exception text.
                throw new Exception(string.Format("Ошибка при печати заявления на регистрационные действия на аттракцион: \r\n{0}", e));
            }
            finally
            {
                // The application and document are released here whether filling succeeded or
                // threw.
                WordHelper.ReleaseWord(app, doc);
            }
        }

        #endregion
    }
}
