/*
 * Fills a Word declaration for a machine-checkup application, choosing the template by whether the
 * applicant is a physical person. Named placeholders get the applicant, INN, identity document,
 * representative, application number, inspectorate, inspector and one line per machine. WordHelper
 * then releases Word. Missing values become empty text, so every placeholder is replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.NSI.Print
{
    /// <summary>
    /// The checkup prints of the dictionaries module: the declaration of a checkup application,
    /// filled from the application, its machines and their act and protocol numbers.
    /// </summary>
    public static class Checkup
    {
        public static void PrintDeclarationInspectionCheckupPersonEPGU(EPGUCarCheckupStatement statement, Boolean fromEPGU, List<String> actNumbers,
            List<IdentityDocumentType> identityDocumentTypes, List<String> protocolNumbers, String representedPersonName,
            Inspectorate inspectorate, Inspector inspector, Boolean removeCommas)
        {
            Object application = null;
            // GetDoc fills application by reference, and the same pair goes to every SetTemplate
            // call and finally to ReleaseWord.
            Object doc = WordHelper.GetDoc(statement.IsPhysical ? "PrintCheckupDeclarationPhysical" : "PrintCheckupDeclarationJuridical", ref application);
            // Empty name parts are dropped, so a surname and a first name with no middle name give
            // two words with a single space.
            String applicant = statement.IsPhysical
                ? String.Join(" ", new[] { statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename }.Where(x => !String.IsNullOrEmpty(x)))
                : statement.JuridicalName;
            // The identity document type is matched by code; when the application has no code, no
            // type is found and the field is left empty.
            IdentityDocumentType documentType = identityDocumentTypes.FirstOrDefault(x => statement.PhysicalIdentityDocumentType != null && x.Code == statement.PhysicalIdentityDocumentType);
            WordHelper.SetTemplate(doc, application, "Applicant", applicant ?? "");
            WordHelper.SetTemplate(doc, application, "Inn", (statement.IsPhysical ? statement.PhysicalInn : statement.JuridicalInn) ?? "");
            WordHelper.SetTemplate(doc, application, "IdentityDocument", documentType == null ? "" : documentType.Name + " " + statement.PhysicalIdentityDocumentNumber);
            WordHelper.SetTemplate(doc, application, "Represented", representedPersonName ?? "");
            WordHelper.SetTemplate(doc, application, "PguId", statement.PguId ?? "");
            WordHelper.SetTemplate(doc, application, "Inspectorate", inspectorate == null ? "" : inspectorate.Name);
            WordHelper.SetTemplate(doc, application, "Inspector", inspector == null ? "" : inspector.InitialsName);
            List<EPGUCheckupCar> cars = statement.EPGUCheckupCar.ToList();
            // Act and protocol numbers are matched to machines by position, and a machine past the
            // end of either list gets an empty part there: three machines with two act numbers
            // leave the third without an act number.
            WordHelper.SetTemplate(doc, application, "Cars", String.Join(Environment.NewLine, cars.Select((x, i) =>
                x.CarName + " " + x.Grz + " " + (i < actNumbers.Count ? actNumbers[i] : "") + " " + (i < protocolNumbers.Count ? protocolNumbers[i] : ""))));
            WordHelper.ReleaseWord(application, doc);
        }
    }
}
