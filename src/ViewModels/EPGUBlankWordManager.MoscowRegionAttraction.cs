/*
 * Fills an attraction-statement notice template in Word or OpenOffice with the applicant's name
 * and address, the status notes, the inspector, today's date and a row of six mark characters, and
 * optionally the signing certificate's details, then releases the document. The public method
 * opens the application, loads the template for its print type and passes both to the shared
 * routine with signing on. It gives no operation type or suspension flag, so only mark p6 gets
 * 0x78.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.UI.Common.Helpers;
using System;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        #region Групповая м умелка

        #region Групповая мумелка 5.3

        private static void PrintAttractionMoscowRegionCommon(object word, object doc, EPGUAttractionStatement statement, EPGUStatementStatus status, Inspector inspector, Inspectorate inspectorate, bool isSign, SignField signField, long? operationType = null, bool? isSuspension = null)
        {
            // The notice is reported only for template type "2" with no document. The method does
            // not return here, so the setters below still run.
            if (WordHelper.TemplatesType.Equals("2") && doc == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);

            }
            ///шапка
            WordHelper.SetTemplate(doc, word, "NAME", (!string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ") + ' ' + (!string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ") + (statement.PhysicalMiddlename != null ? ' ' + statement.PhysicalMiddlename : string.Empty));
            // Builds twelve comma-separated slots, and slots six and seven are always empty. With
            // only the index "123456" set, the result is "РОССИЯ..." followed by
            // ",123456,,,,,,,,,,". The phone is appended only when it is non-empty. Trim strips
            // spaces, not the empty commas.
            string addr = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}" + (string.IsNullOrEmpty(statement.PhysicalPhone) ? string.Empty : ", тел. " + statement.PhysicalPhone), "РОССИЙСКАЯ ФЕДЕРАЦИЯ", statement.PhysicalIndex, statement.PhysicalRegion, statement.PhysicalRegionDistrict, statement.PhysicalCity, string.Empty, string.Empty, statement.PhysicalVillage, statement.PhysicalStreet, statement.PhysicalHouseNumber, statement.PhysicalBuilding, statement.PhysicalApartmentNumber);
            WordHelper.SetTemplate(doc, word, "ADDRESS_PHONE", addr?.Trim());
            WordHelper.SetTemplate(doc, word, "CAUSE", status.Note?.Trim());
            WordHelper.SetTemplate(doc, word, "STATUSNOTE1", status.AdditionalNote?.Trim());
            WordHelper.SetTemplate(doc, word, "POSITION", inspector.Post);
            WordHelper.SetTemplate(doc, word, "INPECTIONNAME", inspector.InitialsName);
            // Day and year are two digits each from the current clock. The month is written as a
            // word by StringMonth.
            WordHelper.SetTemplate(doc, word, "DAY", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(doc, word, "MONTH", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(doc, word, "YEAR", string.Format("{0:yy}", DateTime.Now));
            WordHelper.SetTemplate(doc, word, "Attraction", statement.AttractionMark?.Trim());
            WordHelper.SetTemplate(doc, word, "WorkNumber", statement.WorkNumber?.Trim());

            var utf = 0x78;
            var win = 0xA8;
            var fontName = "Wingdings";

            // Suspension true marks only p2. Otherwise p1, p3, p4 and p5 are matched by operation
            // type. For example, type 95 with no suspension gives p3 0x78 and the rest 0xA8. p6
            // stays 0xA8 in this branch.
            if (operationType != null || isSuspension != null)
            {
                WordHelper.SetTemplate(doc, word, "p1", operationType == 1 && isSuspension != true ? utf : win, fontName);
                WordHelper.SetTemplate(doc, word, "p2", isSuspension == true ? utf : win, fontName);
                WordHelper.SetTemplate(doc, word, "p3", operationType == 95 && isSuspension != true ? utf : win, fontName);
                WordHelper.SetTemplate(doc, word, "p4", operationType == PlatformOperationTypeConsts.AttractionDeregistrationOperation && isSuspension != true ? utf : win, fontName);
                WordHelper.SetTemplate(doc, word, "p5", operationType == 94 && isSuspension != true ? utf : win, fontName);
                WordHelper.SetTemplate(doc, word, "p6", win, fontName);
            }
            else
            {
                // With neither argument given, only p6 receives 0x78.
                WordHelper.SetTemplate(doc, word, "p1", win, fontName);
                WordHelper.SetTemplate(doc, word, "p2", win, fontName);
                WordHelper.SetTemplate(doc, word, "p3", win, fontName);
                WordHelper.SetTemplate(doc, word, "p4", win, fontName);
                WordHelper.SetTemplate(doc, word, "p5", win, fontName);
                WordHelper.SetTemplate(doc, word, "p6", utf, fontName);
            }

            if (isSign)
            {
                WordHelper.SetTemplate(doc, word, "CER", signField.Thumbprint);
                // Takes the text after "SN=" up to the next comma, then after "G=" up to its
                // comma. "SN=A, G=B," yields "A B", so each value must be followed by a comma.
                var lastName = signField.Subject.Remove(0, signField.Subject.IndexOf("SN=") + 3);
                lastName = lastName.Substring(0, lastName.IndexOf(','));
                var name = signField.Subject.Remove(0, signField.Subject.IndexOf("G=") + 2);
                name = name.Substring(0, name.IndexOf(','));
                WordHelper.SetTemplate(doc, word, "INSPECTOR_CER", string.Format("{0} {1}", lastName, name));
                // Certificate validity dates are written as dd.MM.yyyy.
                WordHelper.SetTemplate(doc, word, "CER_DATE_BEGIN", string.Format("{0:dd.MM.yyyy}", signField.From));
                WordHelper.SetTemplate(doc, word, "CER_DATE_END", string.Format("{0:dd.MM.yyyy}", signField.Till));
            }

            // Runs after every setter, so nothing is written once the document is released.
            WordHelper.ReleaseWord(word, doc);
        }

        public static void Print50NoticeOfFailureOfReceiptOfDocumentsAttractionSign(
            EPGUAttractionStatement statement, EPGUStatementStatus status, Inspector inspector, Inspectorate inspectorate, SignField signField)
        {
            var wordApp = WordHelper.OpenWorkbook();
            object doc = null;
            // The application is passed by ref and may be replaced, and that value is what gets
            // handed on.
            doc = WordHelper.GetDoc(PrintTypeConsts.Print50NoticeOfFailureOfReceiptOfDocumentsAttractionSign, ref wordApp);

            PrintAttractionMoscowRegionCommon(wordApp, doc, statement, status, inspector, inspectorate, true, signField);
        }

        #endregion


        #endregion


    }
}
