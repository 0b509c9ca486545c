/*
 * Prepares the edit form for a certificate-issue statement, and all of that work happens in the
 * constructor below. It binds the asynchronous request delegates and loads the inspectorate's
 * office works to choose a unit number. Depending on ExecuteType and the properties array, it then
 * pre-fills a new office-entered statement (optionally from an exam protocol or a scanned person)
 * or copies an earlier statement with its photocopies. Next it builds one image control per
 * photocopy type, sets view masks and request-status labels, and starts a ten-second timer that
 * polls request results. Order matters: the image controls must exist before the copy branch
 * clones photos into them, and the property-change handlers are attached only after the model is
 * filled.
 */
#region Using directives

using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Windows.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;

using DevExpress.XtraEditors;

using IS.SMEVGTNExpert.Services.Client.MVD;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Operation.NSI;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.DAL.RegionConfig;
using IS.GTNExpert.Platform.UI.Common;
using IS.GTNExpert.Platform.UI.Common.ViewModels;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Support.Constants.EPGUMessage;
using IS.GTNExpert.Core.Data.Examination;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.DAL.Alert;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.DAL.Common;
using System.Threading;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.Common.External;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.SMEV.MVD3;
using IS.GTNExpert.DAL.Common.Helpers;

using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.DAL.Common.Parameters;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.Platform.UI.Common.ViewModels.Controls;
using IS.GTNExpert.Platform.UI.Common.ViewModels.Parameters;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Payment.Views;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.DAL.Common.Helpers;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.DAL.EPGU;
using System.Windows;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.BLL.NSI.NSI_ML;
using IS.GTNExpert.BLL.Payment;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.Core.Data.Examination.SysProc;
using IS.GTNExpert.UI.Payment;
using IS.GTNExpert.UI.Payment.Views;
using IS.GTNExpert.BLL.SpecialDocument;
using IS.GTNExpert.DAL.NSI.Mvd;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.UI.EPGU.Report;
using System.IO;
using System.Xml.Serialization;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Vehicle.NSI;
using IS.GTNExpert.DAL.Vehicle.VIN;
using IS.GTNExpert.DAL.Vehicle.Object;
using IS.GTNExpert.DAL.Vehicle.Statistic;
using IS.GTNExpert.Core.Data.Consts.Examination;
using IS.GTNExpert.BLL.Operation;
using IS.GTNExpert.BLL.Operation.Rosreestr;
using IS.GTNExpert.Platform.HTTP.Data;

using System.Windows.Data;

#endregion

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// ViewModel для формы обработки входящего запроса на выдачу свидетельства.
    /// </summary>
    public partial class EPGUCertificateIssueStatementEditViewModel : AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
    {
        /// <summary>
        /// Pairs a nullable flag with a nullable id, so a default value has both members null.
        /// Being a struct, a value read out of one of the fields below is a copy: changing its
        /// members changes nothing until the whole value is assigned back to the field.
        /// </summary>
        public struct BoolWithLong
        {
            /// <summary>
            /// Флаг он/офф
            /// </summary>
            public bool? Bool;

            /// <summary>
            /// Цифра, допустимо без значения
            /// </summary>
            public long? Long;
        }

        /// <summary>
        /// Признак того, что свидетельство выдано («Ok», «Refusal»); id созданного объекта
        /// </summary>
        public BoolWithLong CreatedCertificate;

        /// <summary>
        /// Признак того, что по свидетельству создан административный материал («Ok», «Refusal»); id созданного объекта
        /// </summary>
        public BoolWithLong CreatedAdministration;

        /// <summary>
        /// Признак того, что по свидетельству возбуждается гибдд («Ok», «Refusal»); id созданного объекта
        /// </summary>
        public BoolWithLong CreatedGibdd;

        /// <summary>
        /// ViewModel для объекта EPGUCertificateIssueStatement.
        /// </summary>
        /// <param name="view">view модели</param>
        /// <param name="properties">параметры</param>
        public EPGUCertificateIssueStatementEditViewModel(ExecuteType executeType, EPGUCertificateIssueStatement item, IEPGUCertificateIssueStatementEditView view, params object[] properties)
            : base(executeType, item, view)
        {
            // Each delegate field is bound to its request method here, before the timer or any
            // property-change handler is attached further down, so nothing can start a request
            // through an unbound field.
            _myAsyncSMEVQuestionDelegateDeprivationInfo = DoSmevRequestDeprivationInfo;
            _myAsyncSMEVQuestionDelegateEducationLicence = DoSmevRequestEducationLicence;
            _myAsyncGISGMPPaymentDelegate = DoGISGMPPaymentRequest;
            _myAsyncCertificate = DoRequestCertificate;
            _myAsyncAdministration = DoRequestAdministration;
            _myAsyncGibdd = DoRequestGibdd;
            _myAsyncUSMT = DoRequestUSMT;

            // Any exception while loading office works or choosing the unit number is caught by
            // the empty catch below and the constructor carries on. The rest of the try block is
            // then skipped, which can leave UnitNumber unset and, if the throw comes early enough,
            // EPGUOfficeWorkCollection null.
            try
            {
                // With an inspectorate code on the model, the code is turned into an inspectorate
                // id through InspectorateDAO.GetByCode, and that id selects the office works.
                // Otherwise the current user's inspectorate id is used. The list is ordered by
                // UnitNumber, and that order decides both the view's list and the fallback choice
                // below.
                if (Model.Inspectorate != null)
                {
                    EPGUOfficeWorkCollection = new ListCollectionView(
                        GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate).Id).ToList().OrderBy(x => x.UnitNumber).ToList());
                }
                else
                {
                    EPGUOfficeWorkCollection = new ListCollectionView(
                        GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(Current.Inspectorate_Id).ToList().OrderBy(x => x.UnitNumber).ToList());
                }
                // The view gets the list before a unit number is chosen, so the selection below
                // refers to items already shown.
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                // A new statement takes the unit marked IsMain. If no unit is marked, or the
                // marked one has no UnitNumber, it takes the first unit in UnitNumber order.
                // Example: units "01" and "02" with "02" main gives "02"; with none main it gives
                // "01". The Count > 0 check keeps the fallback from dereferencing an empty result.
                if (executeType == ExecuteType.Create)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        var officeWorkMain = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true);
                        if (officeWorkMain != null)
                        {
                            UnitNumber = officeWorkMain.UnitNumber;
                        }

                        if (UnitNumber == null)
                        {
                            UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                        }
                    }
                }
                else
                {
                    // An existing statement finds its unit from the text between the first and the
                    // last hyphen of PguId, matched by substring against each UnitNumber.
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // Example: "ABC-0456-XYZ" has its first hyphen at 3 and its last at 8, so
                        // Substring(4, 4) gives "0456". With exactly one hyphen, or none, the
                        // length works out to -1 and Substring throws. An empty or null PguId also
                        // throws. Each of these ends in the catch below.
                        string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);
                        // The first unit whose UnitNumber contains the extracted text wins. For
                        // "A--B" the extracted text is empty, and every string contains the empty
                        // string, so the first unit in order is taken.
                        var officeWorkMain = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                        if (officeWorkMain != null)
                        {
                            UnitNumber = officeWorkMain.UnitNumber;
                        }
                    }

                    // On edit, a statement without a creating inspectorate is given its own
                    // Inspectorate code as that value.
                    if (Model.CreatedInspectorate == null)
                    {
                        Model.CreatedInspectorate = Model.Inspectorate;
                    }
                }
            }
            catch
            {

            }
            // Region option 96 turns into a flag where any value other than "0" counts as true.
            // That flag is passed as the last argument when loading the special marks for the
            // current user's inspectorate.
            var option = GetDAO<RegionOptionDAO>();
            bool useTest = !(option.Get(96).ValueData == "0");
            ListCertificateSpecialMark = GetDAO<CertificateSpecialMarkDAO>().Get(GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id), false, useTest);
            // EPGUEducationDocumentCollection is a new list over the model's documents, and the
            // exam and copy branches below append to it. InputEducationDocuments is a separate
            // list taken now, so it holds only the documents present at load time.
            // DeletedEducationDocuments starts empty.
            EPGUEducationDocumentCollection = Model.EPGUEducationDocument.ToList();
            InputEducationDocuments = new List<EPGUEducationDocument>(EPGUEducationDocumentCollection);
            DeletedEducationDocuments = new List<EPGUEducationDocument>();

            // Two or three properties mean a new office-entered statement: the first is the
            // service type id and the second is the [ФЛ]/[ЮЛ] flag, exam data or null. A single property means copying
            // an earlier statement and is handled further down.
            if (properties != null && executeType == ExecuteType.Create && properties.Count() > 1)
            {
                // PguId is cleared because office-entered statements get no portal id. The empty
                // value also makes the PguId parse used elsewhere throw and fall into its catch.
                Model.PguId = string.Empty;
                // properties[0] is unboxed straight to long, so a boxed int, or any type other
                // than long, throws InvalidCastException. The service type found by that id
                // supplies ServiceCode.
                Model.ServiceCode = GetDAO<EPGUServiceTypeDAO>().GetById((long)properties[0]).ServiceCode;
                // IsPhysical is set only when the second property is a bool. When it is exam data
                // (an object[]) or null, IsPhysical keeps whatever value the model already had.
                if (properties[1] is bool) Model.IsPhysical = (bool)properties[1];
                Model.Inspectorate = Current.InspectorateCode;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                // Both exam flags start false. The exam-protocol branch below later switches
                // ExamTheory back on.
                Model.ExamPractice = false;
                Model.ExamTheory = false;
                Model.UserId = EPGUConsts.UserIdLiteral;
                Model.TypeDeclarant = EPGUConsts.TypeDeclarantLiteral;

                // For region code 76 only, the supply method is set to a fixed text and every
                // DriversLicense category flag starts false. In other regions those values stay
                // untouched.
                if (Current.RegionCode == 76)
                {
                    Model.LicenseSupplyMethod = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации";
                    Model.DriversLicenseA = false;
                    Model.DriversLicenseB = false;
                    Model.DriversLicenseC = false;
                    Model.DriversLicenseD = false;
                    Model.DriversLicenseE = false;
                    Model.DriversLicenseF = false;
                }

                // Outside requests stay disabled for a new office-entered statement. Only the
                // Update and CreateChildren paths further down set AllowSmev to true.
                AllowSmev = false;
                MFCCorrect = false;

                // A third property must be a PersonView. The cast throws for anything else, and
                // FillByPersonView then fills the model from it.
                if (properties.Count() == 3)
                {
                    //Сканирование документа
                    FillByPersonView((PersonView)properties[2]);
                }

                // The default issue reason is applied only to the CertificateIssueNew service and
                // only in the listed regions. Everywhere else IssueReason keeps its current value.
                if (Model.ServiceCode == "CertificateIssueNew")
                {
                    if (Current.RegionCode == 48 || 
                        Current.RegionCode == 31 ||
                        Current.RegionCode == 44 ||
                        Current.RegionCode == 18 ||
                        Current.RegionCode == 50 ||
                        Current.RegionCode == 58 ||
                        Current.RegionCode == 35 ||
                        Current.RegionCode == 24 ||
                        Current.RegionCode == 36 ||
                        Current.RegionCode == 39 ||
                        Current.RegionCode == 47 ||
                        Current.RegionCode == 29)
                        Model.IssueReason = "Прохождение подготовки в образовательном учреждении";
                }

                // Если заявление создается на основе протокола сдачи экзаменов
                if (properties[1] != null && properties[1] is object[])
                {
                    // The exam payload is an object[] holding the categories string, the Exam and
                    // the Examinee, in that order. The casts below throw if any element has a
                    // different type.
                    var categories = (string)((object[])properties[1])[0];
                    // AI counts only when the first "AI" ends the string or is followed by
                    // something other than "I" or "V", so that "AII", "AIII" and "AIV" do not set
                    // it. Example: in "AI,AII" the "AI" at 0 is followed by ',' and gives true. In
                    // "AIV" the next character is 'V' and gives false.
                    Model.AI = categories.IndexOf("AI") != -1 && (categories.Length == categories.IndexOf("AI") + 2 || (categories.Substring(categories.IndexOf("AI") + 2, 1) != "I" && categories.Substring(categories.IndexOf("AI") + 2, 1) != "V"));
                    // AII is likewise rejected when followed by "I", so "AIII" alone leaves it
                    // false. Example: in "AI,AII" the match starts at 3 and the length is 6 = 3 +
                    // 3, which makes it true.
                    Model.AII = categories.IndexOf("AII") != -1 && (categories.Length == categories.IndexOf("AII") + 3 || categories.Substring(categories.IndexOf("AII") + 3, 1) != "I");
                    Model.AIII = (categories.IndexOf("AIII") != -1);
                    Model.AIV = (categories.IndexOf("AIV") != -1);
                    // Categories B to F match only with one of the two bracketed suffixes, so a
                    // bare "B" in the string sets nothing.
                    Model.B = (categories.IndexOf("B(БЭ)") != -1 || categories.IndexOf("B(ЭМ)") != -1);
                    Model.C = (categories.IndexOf("C(БЭ)") != -1 || categories.IndexOf("C(ЭМ)") != -1);
                    Model.D = (categories.IndexOf("D(БЭ)") != -1 || categories.IndexOf("D(ЭМ)") != -1);
                    Model.E = (categories.IndexOf("E(БЭ)") != -1 || categories.IndexOf("E(ЭМ)") != -1);
                    Model.F = (categories.IndexOf("F(БЭ)") != -1 || categories.IndexOf("F(ЭМ)") != -1);

                    var exam = (Exam)((object[])properties[1])[1];
                    var examinee = (Examinee)((object[])properties[1])[2];

                    // Education documents are looked up by the examinee's id together with its
                    // institution id and institution guid.
                    var examineeEducationDocuments = GetDAO<ExamineeEducationDocumentDAO>().Get(examinee.Id, examinee.Institution_Id, examinee.Institution_Guid);

                    // Each exam document becomes a new EPGUEducationDocument, numbered from 1 in
                    // the order the DAO returns them. The number joins serie and number with a
                    // single space, and the new documents are appended after any documents the
                    // model already had.
                    int orderNumber = 1;
                    foreach (var document in examineeEducationDocuments)
                    {
                        var eduDoc = new EPGUEducationDocument();
                        eduDoc.DocIndex = orderNumber;
                        eduDoc.EducationDocumentType = UpRegister(document.Type);
                        eduDoc.IssueDate = document.IssueDate;
                        eduDoc.Number = UpRegister(document.Serie) + " " + UpRegister(document.Number);
                        eduDoc.Issued = UpRegister(document.Issued);
                        eduDoc.Categories = UpRegister(document.Categories);
                        eduDoc.Qualifications = UpRegister(document.Qualification);
                        EPGUEducationDocumentCollection.Add(eduDoc);
                        orderNumber += 1;
                    }

                    // With no institution, the protocol number is parsed as a long and only its
                    // last five digits are kept. Example: 123456789 gives 56789, and 100012 gives
                    // "12" because leading zeros are lost. A non-numeric value makes
                    // Convert.ToInt64 throw. Protocols that have an institution keep their number
                    // unchanged.
                    Model.ExamProtocolNumber = exam.Institution_Id == null ? (Convert.ToInt64(exam.ProtocolNumber) % 100000).ToString() : exam.ProtocolNumber.ToString();
                    Model.ExamProtocolDate = exam.ProtocolDate;
                    // ExamTheory is set to true here, replacing the false value set earlier for
                    // every new statement.
                    Model.ExamTheory = true;

                    Model.NumberDriversLicense = UpRegister(examinee.DriverLicenseNumber);
                    Model.SerieDriversLicense = UpRegister(examinee.DriverLicenseSerie);
                    Model.IssuedDriversLicense = UpRegister(examinee.DriverLicenseIssued);
                    Model.IssueDateDriversLicense = examinee.DriverLicenseIssueDate;
                    Model.PhysicalBirthDate = examinee.BirthDate;
                    Model.PhysicalFirstname = UpRegister(examinee.Name);
                    Model.PhysicalMiddlename = UpRegister(examinee.LastName);
                    Model.PhysicalSurname = UpRegister(examinee.FirstName);

                    // The examinee's identity document id must match exactly one entry in
                    // IdentityDocumentTypeCollection. No match gives a null dereference on Code,
                    // and two matches make SingleOrDefault throw. When the id is null, the type is
                    // left empty here and the default passport below fills it.
                    if (examinee.IdentityDocumentType_Id != null)
                        Model.PhysicalIdentityDocumentType = IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().SingleOrDefault(x => x.Id == examinee.IdentityDocumentType_Id).Code;
                    
                    Model.PhysicalIdentityDocumentNumber = UpRegister(examinee.IdentityDocumentNumber);
                    Model.PhysicalIdentityDocumentIssued = UpRegister(examinee.IdentityDocumentIssued);
                    Model.PhysicalIdentityDocumentIssueDate = examinee.IdentityDocumentIssueDate;
                    Model.MedicalCertificateNumber = UpRegister(examinee.MedicalCertificateNumber);
                    Model.MedicalCertificateIssueDate = examinee.MedicalCertificateIssueDate;
                    Model.MedicalCertificateIssued = UpRegister(examinee.MedicalCertificateIssued);
                    Model.SerieCertificateBefore = UpRegister(examinee.CertificateSerie);
                    Model.NumberCertificateBefore = UpRegister(examinee.CertificateNumber);
                    Model.IssuedCertificateBefore = UpRegister(examinee.CertificateIssued);
                    Model.IssueDateCertificateBefore = examinee.CertificateIssueDate;
                    Model.CategoryCertificateBefore = UpRegister(examinee.CertificateCategory);
                    // Birthplace is written through the view model's own PhysicalBirthplace
                    // property, not directly on Model.
                    PhysicalBirthplace = UpRegister(examinee.BirthPlace);
                    Model.PhysicalPhone = UpRegister(examinee.PhoneNumber);
                    Model.PhysicalEmail = UpRegister(examinee.Email);

                    // Справиться с адресом.
                    string regAddress = UpRegister(examinee.RegistrationAddress);
                    // The registration address is a comma-separated string read by position.
                    // Element 0 is always skipped. Pieces are not trimmed, so any space after a
                    // comma stays in the stored value.
                    if (!String.IsNullOrEmpty(regAddress))
                    {
                        var addressStringArr = new string[0];
                        // Exactly 11 pieces use the short layout. Any other count is split with a
                        // limit of 12, so from a thirteenth piece on, everything stays joined with
                        // commas in element 11, and fewer than 11 pieces fill the short layout
                        // from the front until they run out.
                        if (regAddress.Split(',').Count() == 11)
                            addressStringArr = regAddress.Split(new[] { ',' }, 11);
                        else
                            addressStringArr = regAddress.Split(new[] { ',' }, 12);

                        // Short layout: 1 index, 2 region, 3 district, 4 city, 5 city area, 6
                        // village, 7 street, 8 house, 9 building, 10 apartment. Example
                        // "x,100000,Region,District,City,Area,Village,Street,7,2,15" maps straight
                        // across.
                        for (int i = 0; i < addressStringArr.Length; i++)
                        {
                            // The switch reads each index once. The default branch can never be
                            // reached, because a split limited to 12 yields at most 12 elements,
                            // and so only indexes 0 to 11 occur.
                            switch (i)
                            {
                                case 0:
                                    break;
                                case 1:
                                    Model.PhysicalIndex = addressStringArr[i];
                                    break;
                                case 2:
                                    Model.PhysicalRegion = addressStringArr[i];
                                    break;
                                case 3:
                                    Model.PhysicalRegionDistrict = addressStringArr[i];
                                    break;
                                case 4:
                                    Model.PhysicalCity = addressStringArr[i];
                                    break;
                                case 5:
                                    Model.PhysicalCityArea = addressStringArr[i];
                                    break;
                                case 6:
                                    // In the 12-piece layout element 6 is ignored and every later
                                    // field shifts by one. Example
                                    // "x,100000,Region,District,City,Area,q,Village,Street,7,2,15"
                                    // puts q nowhere, Village at 7, Street at 8, house 7, building
                                    // 2 and apartment 15.
                                    if (addressStringArr.Count() != 12)
                                    {
                                        Model.PhysicalVillage = addressStringArr[i];
                                    }
                                    break;
                                case 7:
                                    if (addressStringArr.Count() == 12)
                                    {
                                        Model.PhysicalVillage = addressStringArr[i];
                                    }
                                    else
                                    {
                                        Model.PhysicalStreet = addressStringArr[i];
                                    }
                                    break;
                                case 8:
                                    if (addressStringArr.Count() == 12)
                                    {
                                        Model.PhysicalStreet = addressStringArr[i];
                                    }
                                    else
                                    {
                                        Model.PhysicalHouseNumber = addressStringArr[i];
                                    }
                                    break;
                                case 9:
                                    if (addressStringArr.Count() == 12)
                                    {
                                        Model.PhysicalHouseNumber = addressStringArr[i];
                                    }
                                    else
                                    {
                                        Model.PhysicalBuilding = addressStringArr[i];
                                    }
                                    break;
                                case 10:
                                    if (addressStringArr.Count() == 12)
                                    {
                                        Model.PhysicalBuilding = addressStringArr[i];
                                    }
                                    else
                                    {
                                        Model.PhysicalApartmentNumber = addressStringArr[i];
                                    }
                                    break;
                                // Only the 12-piece layout has an element 11, and it becomes the
                                // apartment number.
                                case 11:
                                    Model.PhysicalApartmentNumber = addressStringArr[i];
                                    break;
                                default:
                                    throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                            }
                        }
                    }

                }
            }

            // A new statement defaults to a Russian passport, Russian citizenship, a private
            // person and the other-organisation activity type. Each keeps a value already filled
            // from an exam or a scan.
            // Each lookup throws if its constant id is missing from the collection.
            if (executeType == ExecuteType.Create)
            {
                // The passport default is written only when no exam or scan supplied a type. The
                // lookup stores the matching entry's Code.
                if (Model.PhysicalIdentityDocumentType == null)
                {
                    Model.PhysicalIdentityDocumentType = IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().SingleOrDefault(x => x.Id == IdentityDocumentTypeConsts.PassportRF).Code;
                }
                // Citizenship stores a CountryCode, while person group and activity type below
                // store the entry's Id. Any code reading these fields must expect those two
                // different kinds of value.
                Model.PhysicalCitizenship = Model.PhysicalCitizenship ?? CountryCollection.SourceCollection.OfType<Country>().SingleOrDefault(x => x.Id == CitizenshipConst.RussianFederation).CountryCode;
                Model.PhysicalPersonGroup = Model.PhysicalPersonGroup ?? PhysicalPersonTypeCollection.SourceCollection.OfType<PhysicalPersonType>().SingleOrDefault(x => x.Id == PhysicalPersonTypeConsts.PrivatePerson).Id;
                Model.PhysicalActivityType = Model.PhysicalActivityType ?? PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().SingleOrDefault(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
            }
            else
            {
                // When editing, the INN/OGRNIP fields are hidden only in regions 48 and 39, only
                // for statements whose NotFromPortal is exactly false, and only for the
                // private-person group. A null NotFromPortal does not equal false, so such a
                // statement shows the fields.
                if ((Current.RegionCode == 48 || Current.RegionCode == 39) && Model.NotFromPortal == false && Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.PrivatePerson)
                {
                    _view.SetVisibleInnOgrnip(false);
                }
                else
                {
                    _view.SetVisibleInnOgrnip(true);
                }
            }

            // One image control is built per education document, in collection order, so position
            // i in ImageControlViewModelCollection belongs to document i. Each control is keyed by
            // the education-document type and the negated DocIndex. Example: DocIndex 2 gives id
            // -2, which keeps the key apart from the statement-level controls keyed by Model.Id.
            ImageControlViewModelCollection = new List<ImageControlViewModel>();
            foreach (var document in EPGUEducationDocumentCollection)
            {
                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlViewModel imageControlViewModel = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationDocument, Convert.ToInt64(-document.DocIndex), IsReadOnly);

                    imageControlViewModel.IsEPGU = true;

                    // Stored photocopies are loaded by the document's database Id only for
                    // statements that already exist. New ones start with an empty image list.
                    if (executeType != ExecuteType.Create)
                        imageControlViewModel.ImagesEPGU.AddRange(GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationDocument, (long)document.Id));

                    ImageControlViewModelCollection.Add(imageControlViewModel);
                }
                else
                {
                    // With photocopies switched off, each document still gets a placeholder
                    // control, so the one-to-one match between documents and controls holds either
                    // way.
                    ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
                }
            }

            // InputImages is filled only when photocopies are enabled, and holds what
            // TotalGetImagesEPGU returns at load time. OutputImages starts empty in both cases.
            InputImages = new List<EPGUPhotocopy>();
            OutputImages = new List<EPGUPhotocopy>();
            if (ClientOptionManager.UsePhotocopy)
                InputImages.AddRange(TotalGetImagesEPGU());

            //--- загрузка фотографий из БД ---
            if (ClientOptionManager.UsePhotocopy)
            {
                // Every statement-level control below follows one pattern: the object type is
                // "EPGUCertificateIssueStatement" plus a photocopy type constant, and the object
                // id is Model.Id. With photocopies off, a placeholder control is created instead,
                // so each property is never null when IsEPGU is set further down.
                ImageControlModelIdentityDocument = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.IdentityDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelIdentityDocument = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredPhoto = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EmpoweredPhoto, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEmpoweredPhoto = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEducationProtocol = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationProtocol, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEducationProtocol = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelDriversLicense = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DriversLicense, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelDriversLicense = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelDriversCertificate = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DriversCertificate, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelDriversCertificate = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelMedical = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Medical, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelMedical = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPayment = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Payment, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelPayment = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelDeprivationInfo = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DeprivationInfo, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelDeprivationInfo = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPersonalCard = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PersonalCard, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelPersonalCard = new ImageControlViewModel(true);
            }

            
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelNationalCertificate = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.NationalCertificate, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelNationalCertificate = new ImageControlViewModel(true);
            }


            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelNationalCertificateTranslate = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.NationalCertificateTranslate, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelNationalCertificateTranslate = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelExamProtocol = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.ExamProtocol, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelExamProtocol = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEducationLicence = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationLicense, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEducationLicence = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPersonalData = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PersonalData, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelPersonalData = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelTax = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Tax, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelTax = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelGostax = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Gostax, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelGostax = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlDocumentConfirmingRegistration = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DocumentConfirmingRegistration, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlDocumentConfirmingRegistration = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                // This control uses the same EducationDocument type key as the per-document
                // controls above, but with Model.Id as the object id instead of a negated
                // DocIndex.
                ImageControlEducationDocument = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlEducationDocument = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlPaymentOfServiceGostax = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PaymentOfServiceGostax, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlPaymentOfServiceGostax = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlPaymentOfServiceTax = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PaymentOfServiceTax, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlPaymentOfServiceTax = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                // This control is keyed by the NationalCertificate type and Model.Id, exactly like
                // ImageControlModelNationalCertificate, so both address the same set of stored
                // photocopies.
                ImageControlModelDriversCertificateNational = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.NationalCertificate, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelDriversCertificateNational = new ImageControlViewModel(true);
            }


            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlCertificateAnotherState = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.CertificateAnotherState, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlCertificateAnotherState = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlChangePersonalData = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.ChangePersonalData, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlChangePersonalData = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlPhoto = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Photo, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlPhoto = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlClaim = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Claim, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlClaim = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageOtherDocument = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.OtherDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageOtherDocument = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlEducationDocumentStatement = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationDocumentStatement, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlEducationDocumentStatement = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelVicarious = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Vicarious, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelVicarious = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelTotal = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Total, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelTotal = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelDocumentConfirmingAgreementToDrive = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DocumentConfirmingAgreementToDrive, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelDocumentConfirmingAgreementToDrive = new ImageControlViewModel(true);
            }

            // IsEPGU is set on placeholder controls as well as real ones, because every property
            // was assigned in one of the two branches above.
            ImageControlModelIdentityDocument.IsEPGU = true;
            ImageControlModelEmpoweredPhoto.IsEPGU = true;
            ImageControlModelEducationProtocol.IsEPGU = true;
            ImageControlModelDriversLicense.IsEPGU = true;
            ImageControlModelMedical.IsEPGU = true;
            ImageControlModelPayment.IsEPGU = true;
            ImageControlModelDeprivationInfo.IsEPGU = true;
            ImageControlModelPersonalCard.IsEPGU = true;
            ImageControlModelNationalCertificate.IsEPGU = true;
            ImageControlModelNationalCertificateTranslate.IsEPGU = true;
            ImageControlModelDriversCertificate.IsEPGU = true;
            ImageControlModelExamProtocol.IsEPGU = true;
            ImageControlModelEducationLicence.IsEPGU = true;
            ImageControlModelTax.IsEPGU = true;
            ImageControlModelGostax.IsEPGU = true;
            ImageControlModelPersonalData.IsEPGU = true;
            ImageControlDocumentConfirmingRegistration.IsEPGU = true;
            ImageControlEducationDocument.IsEPGU = true;
            ImageControlPaymentOfServiceGostax.IsEPGU = true;
            ImageControlPaymentOfServiceTax.IsEPGU = true;
            ImageControlModelDriversCertificateNational.IsEPGU = true;
            ImageControlCertificateAnotherState.IsEPGU = true;
            ImageControlChangePersonalData.IsEPGU = true;
            ImageControlPhoto.IsEPGU = true;
            ImageControlClaim.IsEPGU = true;
            ImageOtherDocument.IsEPGU = true;
            ImageControlEducationDocumentStatement.IsEPGU = true;
            ImageControlModelEmpoweredIdentityDocument.IsEPGU = true;
            ImageControlModelVicarious.IsEPGU = true;
            ImageControlModelTotal.IsEPGU = true;
            ImageControlModelDocumentConfirmingAgreementToDrive.IsEPGU = true;

            // A single property means copying an earlier statement, which is a path separate from
            // the two-or-three-property branch. It runs after the image controls exist, so
            // ClonePhoto has targets to fill. The defaults applied for Create above are
            // overwritten here by the source's values, including nulls.
            if (properties != null && executeType == ExecuteType.Create && properties.Count() == 1)
            {
                var epgucis = (EPGUCertificateIssueStatementView)properties[0];
                // The view row supplies only the id. The full statement is reloaded through Client
                // so that every copied field and education document is current.
                var certificateIssueStatement = Client.GetById(epgucis.Id);

                // The copy gets a fresh identity as an office-entered statement: no PguId, today's
                // date, the current user's creating inspectorate and NotFromPortal set to true.
                // The source's Inspectorate, UserId and TypeDeclarant are carried over unchanged.
                Model.PguId = string.Empty;
                Model.ServiceCode = certificateIssueStatement.ServiceCode;
                Model.IsPhysical = certificateIssueStatement.IsPhysical;
                Model.Inspectorate = certificateIssueStatement.Inspectorate;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                Model.UserId = certificateIssueStatement.UserId;
                Model.TypeDeclarant = certificateIssueStatement.TypeDeclarant;
                Model.AI = certificateIssueStatement.AI;
                Model.AII = certificateIssueStatement.AII;
                Model.AIII = certificateIssueStatement.AIII;
                Model.AIV = certificateIssueStatement.AIV;
                Model.B = certificateIssueStatement.B;
                Model.C = certificateIssueStatement.C;
                Model.CategoryCertificateBefore = certificateIssueStatement.CategoryCertificateBefore;
                Model.CategoryDriversLicense = certificateIssueStatement.CategoryDriversLicense;
                Model.D = certificateIssueStatement.D;
                Model.E = certificateIssueStatement.E;
                Model.EducationAddress = certificateIssueStatement.EducationAddress;
                Model.EducationDateFrom = certificateIssueStatement.EducationDateFrom;
                Model.EducationDateTo = certificateIssueStatement.EducationDateTo;
                Model.EducationName = certificateIssueStatement.EducationName;
                Model.EmpoweredBirthDate = certificateIssueStatement.EmpoweredBirthDate;
                Model.EmpoweredFirstname = certificateIssueStatement.EmpoweredFirstname;
                Model.EmpoweredIdentityDocumentIssued = certificateIssueStatement.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = certificateIssueStatement.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = certificateIssueStatement.EmpoweredIdentityDocumentNumber;
                Model.EmpoweredIdentityDocumentType = certificateIssueStatement.EmpoweredIdentityDocumentType;
                Model.EmpoweredMiddlename = certificateIssueStatement.EmpoweredMiddlename;
                Model.EmpoweredSurname = certificateIssueStatement.EmpoweredSurname;
                Model.ExamDate = certificateIssueStatement.ExamDate;
                Model.ExamPractice = certificateIssueStatement.ExamPractice;
                Model.ExamProtocolDate = certificateIssueStatement.ExamProtocolDate;
                Model.ExamProtocolNumber = certificateIssueStatement.ExamProtocolNumber;
                Model.ExamTheory = certificateIssueStatement.ExamTheory;
                Model.F = certificateIssueStatement.F;
                Model.GostaxInfo = certificateIssueStatement.GostaxInfo;
                Model.IndividKartaIssued = certificateIssueStatement.IndividKartaIssued;
                Model.IndividKartaIssueDate = certificateIssueStatement.IndividKartaIssueDate;
                Model.IndividKartaNumber = certificateIssueStatement.IndividKartaNumber;
                Model.IndividKartaSerie = certificateIssueStatement.IndividKartaSerie;
                Model.InfoAboutCertificateBefore = certificateIssueStatement.InfoAboutCertificateBefore;
                Model.InitiallyAgain = certificateIssueStatement.InitiallyAgain;
                Model.IssueDateCertificateBefore = certificateIssueStatement.IssueDateCertificateBefore;
                Model.IssueDateDriversLicense = certificateIssueStatement.IssueDateDriversLicense;
                Model.IssuedCertificateBefore = certificateIssueStatement.IssuedCertificateBefore;
                Model.IssuedDriversLicense = certificateIssueStatement.IssuedDriversLicense;
                Model.IssueReason = certificateIssueStatement.IssueReason;
                Model.LicenseEducationDateRequest = certificateIssueStatement.LicenseEducationDateRequest;
                Model.LicenseEducationDocReceived = certificateIssueStatement.LicenseEducationDocReceived;
                Model.LicenseEducationIsExecuted = certificateIssueStatement.LicenseEducationIsExecuted;
                Model.LicenseEducationIssued = certificateIssueStatement.LicenseEducationIssued;
                Model.LicenseEducationIssueDate = certificateIssueStatement.LicenseEducationIssueDate;
                Model.LicenseEducationNumber = certificateIssueStatement.LicenseEducationNumber;
                Model.LicenseEducationNumberRequest = certificateIssueStatement.LicenseEducationNumberRequest;
                Model.LicenseEducationSerie = certificateIssueStatement.LicenseEducationSerie;
                Model.LicenseSupplyMethod = certificateIssueStatement.LicenseSupplyMethod;
                Model.MedicalCertificateIssued = certificateIssueStatement.MedicalCertificateIssued;
                Model.MedicalCertificateIssueDate = certificateIssueStatement.MedicalCertificateIssueDate;
                Model.MedicalCertificateNumber = certificateIssueStatement.MedicalCertificateNumber;
                Model.MFCCode = certificateIssueStatement.MFCCode;
                Model.MFCCorrect = certificateIssueStatement.MFCCorrect;
                Model.MFCNote = certificateIssueStatement.MFCNote;
                Model.NetpravaDateRequest = certificateIssueStatement.NetpravaDateRequest;
                Model.NetpravaDocReceived = certificateIssueStatement.NetpravaDocReceived;
                Model.NetpravaIsExecuted = certificateIssueStatement.NetpravaIsExecuted;
                Model.NetpravaIssued = certificateIssueStatement.NetpravaIssued;
                Model.NetpravaIssueDate = certificateIssueStatement.NetpravaIssueDate;
                Model.NetpravaNumber = certificateIssueStatement.NetpravaNumber;
                Model.NetpravaNumberRequest = certificateIssueStatement.NetpravaNumberRequest;
                Model.NetpravaSerie = certificateIssueStatement.NetpravaSerie;
                Model.NotesIssued = certificateIssueStatement.NotesIssued;
                Model.NotesIssueDate = certificateIssueStatement.NotesIssueDate;
                Model.NotesNumber = certificateIssueStatement.NotesNumber;
                Model.NotesProvide = certificateIssueStatement.NotesProvide;
                Model.NotesSerie = certificateIssueStatement.NotesSerie;
                Model.NumberCertificateBefore = certificateIssueStatement.NumberCertificateBefore;
                Model.NumberDriversLicense = certificateIssueStatement.NumberDriversLicense;
                Model.PaymentDate = certificateIssueStatement.PaymentDate;
                Model.PaymentDateRequest = certificateIssueStatement.PaymentDateRequest;
                Model.PaymentDocReceived = certificateIssueStatement.PaymentDocReceived;
                Model.PaymentIsExecuted = certificateIssueStatement.PaymentIsExecuted;
                Model.PaymentNumber = certificateIssueStatement.PaymentNumber;
                Model.PaymentNumberRequest = certificateIssueStatement.PaymentNumberRequest;
                Model.PaymentSum = certificateIssueStatement.PaymentSum;
                Model.PaymentType = certificateIssueStatement.PaymentType;
                Model.PersonType = certificateIssueStatement.PersonType;
                Model.PhysicalActivityType = certificateIssueStatement.PhysicalActivityType;
                Model.PhysicalApartmentNumber = certificateIssueStatement.PhysicalApartmentNumber;
                Model.PhysicalBirthCity = certificateIssueStatement.PhysicalBirthCity;
                Model.PhysicalBirthCountry = certificateIssueStatement.PhysicalBirthCountry;
                Model.PhysicalBirthDate = certificateIssueStatement.PhysicalBirthDate;
                Model.PhysicalBirthplace = certificateIssueStatement.PhysicalBirthplace;
                Model.PhysicalBirthRegion = certificateIssueStatement.PhysicalBirthRegion;
                Model.PhysicalBirthRegionDistrict = certificateIssueStatement.PhysicalBirthRegionDistrict;
                Model.PhysicalBirthVillage = certificateIssueStatement.PhysicalBirthVillage;
                Model.PhysicalBuilding = certificateIssueStatement.PhysicalBuilding;
                Model.PhysicalCityArea = certificateIssueStatement.PhysicalCityArea;
                Model.PhysicalCitizenship = certificateIssueStatement.PhysicalCitizenship;
                Model.PhysicalCity = certificateIssueStatement.PhysicalCity;
                Model.PhysicalEmail = certificateIssueStatement.PhysicalEmail;
                Model.PhysicalFirstname = certificateIssueStatement.PhysicalFirstname;
                Model.PhysicalHouseNumber = certificateIssueStatement.PhysicalHouseNumber;
                Model.PhysicalIdentityDocumentIssued = certificateIssueStatement.PhysicalIdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = certificateIssueStatement.PhysicalIdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = certificateIssueStatement.PhysicalIdentityDocumentNumber;
                Model.PhysicalIdentityDocumentType = certificateIssueStatement.PhysicalIdentityDocumentType;
                Model.PhysicalIndex = certificateIssueStatement.PhysicalIndex;
                Model.PhysicalInn = certificateIssueStatement.PhysicalInn;
                Model.PhysicalMiddlename = certificateIssueStatement.PhysicalMiddlename;
                Model.PhysicalOgrn = certificateIssueStatement.PhysicalOgrn;
                Model.PhysicalPersonGroup = certificateIssueStatement.PhysicalPersonGroup;
                Model.PhysicalPhone = certificateIssueStatement.PhysicalPhone;
                Model.PhysicalRegion = certificateIssueStatement.PhysicalRegion;
                Model.PhysicalRegionDistrict = certificateIssueStatement.PhysicalRegionDistrict;
                Model.PhysicalSnils = certificateIssueStatement.PhysicalSnils;
                Model.PhysicalStreet = certificateIssueStatement.PhysicalStreet;
                Model.PhysicalSurname = certificateIssueStatement.PhysicalSurname;
                Model.PhysicalVillage = certificateIssueStatement.PhysicalVillage;
                Model.SerieCertificateBefore = certificateIssueStatement.SerieCertificateBefore;
                Model.SerieDriversLicense = certificateIssueStatement.SerieDriversLicense;
                Model.SpecialNotes = certificateIssueStatement.SpecialNotes;
                Model.SpecialNotesAI = certificateIssueStatement.SpecialNotesAI;
                Model.SpecialNotesAII = certificateIssueStatement.SpecialNotesAII;
                Model.SpecialNotesAIII = certificateIssueStatement.SpecialNotesAIII;
                Model.SpecialNotesAIV = certificateIssueStatement.SpecialNotesAIV;
                Model.SpecialNotesB = certificateIssueStatement.SpecialNotesB;
                Model.SpecialNotesC = certificateIssueStatement.SpecialNotesC;
                Model.SpecialNotesD = certificateIssueStatement.SpecialNotesD;
                Model.SpecialNotesE = certificateIssueStatement.SpecialNotesE;
                Model.SpecialNotesF = certificateIssueStatement.SpecialNotesF;
                Model.TrainingType = certificateIssueStatement.TrainingType;
                Model.TypeCertificateBefore = certificateIssueStatement.TypeCertificateBefore;
                Model.RequestId = certificateIssueStatement.RequestId;
                Model.TaxInfo = certificateIssueStatement.TaxInfo;

                // Each statement-level image control is handed the source statement's id and the
                // same type key it was built with, so photocopies are taken from the matching
                // type. The NationalCertificate key is passed twice, once for each of the two
                // controls sharing it.
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.IdentityDocument, ImageControlModelIdentityDocument);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EmpoweredPhoto, ImageControlModelEmpoweredPhoto);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationProtocol, ImageControlModelEducationProtocol);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DriversLicense, ImageControlModelDriversLicense);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DriversCertificate, ImageControlModelDriversCertificate);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Medical, ImageControlModelMedical);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Payment, ImageControlModelPayment);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DeprivationInfo, ImageControlModelDeprivationInfo);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PersonalCard, ImageControlModelPersonalCard);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.NationalCertificate, ImageControlModelNationalCertificate);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.NationalCertificateTranslate, ImageControlModelNationalCertificateTranslate);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.ExamProtocol, ImageControlModelExamProtocol);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationLicense, ImageControlModelEducationLicence);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PersonalData, ImageControlModelPersonalData);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Tax, ImageControlModelTax);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Gostax, ImageControlModelGostax);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DocumentConfirmingRegistration, ImageControlDocumentConfirmingRegistration);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationDocument, ImageControlEducationDocument);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PaymentOfServiceGostax, ImageControlPaymentOfServiceGostax);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PaymentOfServiceTax, ImageControlPaymentOfServiceTax);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.NationalCertificate, ImageControlModelDriversCertificateNational);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.CertificateAnotherState, ImageControlCertificateAnotherState);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.ChangePersonalData, ImageControlChangePersonalData);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Photo, ImageControlPhoto);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Claim, ImageControlClaim);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.OtherDocument, ImageOtherDocument);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationDocumentStatement, ImageControlEducationDocumentStatement);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, ImageControlModelEmpoweredIdentityDocument);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Vicarious, ImageControlModelVicarious);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Total, ImageControlModelTotal);
                ClonePhoto(certificateIssueStatement.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DocumentConfirmingAgreementToDrive, ImageControlModelDocumentConfirmingAgreementToDrive);

                // The per-document control list is rebuilt here and replaces the one built
                // earlier. It now follows only the copied documents, which are appended to
                // EPGUEducationDocumentCollection.
                ImageControlViewModelCollection = new List<ImageControlViewModel>();
                foreach (var document in certificateIssueStatement.EPGUEducationDocument.ToList())
                {
                    // A new EPGUEducationDocument is created rather than reusing the source
                    // object, and its Id is not copied. Field values, including DocIndex, carry
                    // over.
                    var eduDoc = new EPGUEducationDocument();

                    eduDoc.Categories = document.Categories;
                    eduDoc.DocIndex = document.DocIndex;
                    eduDoc.EducationDocumentType = document.EducationDocumentType;
                    eduDoc.Issued = document.Issued;
                    eduDoc.IssueDate = document.IssueDate;
                    eduDoc.Number = document.Number;
                    eduDoc.Qualifications = document.Qualifications;
                    EPGUEducationDocumentCollection.Add(eduDoc);

                    if (ClientOptionManager.UsePhotocopy)
                    {
                        // The control is keyed by the negated DocIndex of the copy, while photos
                        // are cloned from the source document's Id.
                        ImageControlViewModel imageControlViewModel = new ImageControlViewModel("EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationDocument, Convert.ToInt64(-document.DocIndex), IsReadOnly);

                        imageControlViewModel.IsEPGU = true;

                        ClonePhoto(document.Id, "EPGUCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationDocument, imageControlViewModel);
                        ImageControlViewModelCollection.Add(imageControlViewModel);
                    }
                    else
                    {
                        ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
                    }
                }

                // The unit number is taken from the source statement's PguId with the same
                // first-to-last-hyphen parse used above, because the copy's own PguId is empty.
                // Failures are absorbed here in the same way.
                try
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        string modelUnitNumber = certificateIssueStatement.PguId.Substring(certificateIssueStatement.PguId.IndexOf("-") + 1, certificateIssueStatement.PguId.LastIndexOf("-") - certificateIssueStatement.PguId.IndexOf("-") - 1);
                        var officeWorkMain = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                        if (officeWorkMain != null)
                        {
                            UnitNumber = officeWorkMain.UnitNumber;
                        }
                    }
                }
                catch
                {

                }
                // A copied statement also starts with outside requests disabled.
                AllowSmev = false;
            }

            // The education-document sub-form is always created in Create mode for this
            // statement's id, with this view model as its owner. The flag passed is true only when
            // NotFromPortal is true; null and false both give false, because ?? binds tighter than
            // the conditional operator.
            this.EPGUEducationDocumentDataViewModel = new EPGUEducationDocumentDataViewModel(DataFormExecuteType.Create, view, Model.Id, this, Model.NotFromPortal ?? false ? true : false, IsReadOnly);
            // Personal-data change documents and state-tax payments are loaded for Model.Id, each
            // through a DAO built on this form's own context.
            EPGUDocumentChangePersonalData = new RangeListCollectionView(new EPGUDocumentChangePersonalDataDAO(_context).GetByObject(Model.Id));
            EPGUDocumentPaymentGosTax = new RangeListCollectionView(new EPGUPaymentGosTaxDAO(_context).GetByObject(Model.Id));

            if (executeType == ExecuteType.Update)
            {
                //При открытии на редактирование отключается маска СНИЛС, если значение ей не соответствует
                if (Model.PhysicalSnils != null && !rgxSnils.IsMatch(Model.PhysicalSnils))
                {
                    // rgxSnils decides whether a stored value fits the mask. A value that does not
                    // match has its mask removed, and a null value keeps the mask.
                    _view.DeleteMaskFromSnils();
                }

                // Разрешить смэвные запросы
                AllowSmev = true;

                //Запомнить id, если после редактирования вдруг он изменится 
                _oldPguId = Model.PguId;

                //При открытии на редактирование отключается маска суммы платежа, если заявка с портала
                if (Model.NotFromPortal == false)
                {
                    _view.DeleteMaskFromPaymentSum();
                }
            }
            // Child statements drop both masks unconditionally, whatever their stored values are.
            if (executeType == ExecuteType.CreateChildren)
            {
                //Отключаются маски СНИЛС и суммы платежа
                _view.DeleteMaskFromSnils();
                _view.DeleteMaskFromPaymentSum();
                
                // Разрешить смэвные запросы
                AllowSmev = true;
            }

            // The certificate and certificate-number masks are removed unless NotFromPortal is
            // exactly true, so statements with a null value also lose them.
            if (Model.NotFromPortal != true)
            {
                _view.DeleteMaskFromCertificate();
                _view.DeleteMaskFromCertificateNumber();
            }

            // A timer built from only a callback does not fire until Change is called. Its
            // callback runs on a thread-pool thread, not the form's thread, and every exception
            // thrown by LoadResultQueries(false) is swallowed there, so polling keeps going.
            _timer = new System.Threading.Timer(o =>
                {
                    try
                    {
                        LoadResultQueries(false);
                    }
                    catch
                    {
                    }
                });

            // The first poll comes 10 seconds after this call, and the next ones follow every 10
            // seconds. The timer is disposed when the form closes, which only works if the view is
            // a WinForms Form; any other type makes the cast throw.
            _timer.Change(10000, 10000);
            ((System.Windows.Forms.Form)_view).FormClosed += (s, e) => _timer.Dispose();
            // Both handlers are attached only now, so none of the model and view-model assignments
            // made above reach Model_PropertyChanged or PropertyChangedVM.
            Model.PropertyChanged += Model_PropertyChanged;
            PropertyChanged += PropertyChangedVM;
            // Existing and child statements show every request link as awaiting a status check
            // with the status1 image. New ones show "not requested" in black with status0.
            if (executeType == ExecuteType.CreateChildren || executeType == ExecuteType.Update)
            {
                using (new UnitOfWork(false))
                {
                    _view.GetControlByName("linkLabel1").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;
                    _view.GetControlByName("linkLabel2").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.SandyBrown;
                    _view.GetControlByName("linkLabel3").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.SandyBrown;
                    _view.GetControlByName("linkLabel4").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.SandyBrown;
                    _view.GetControlByName("linkLabel5").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor = Color.SandyBrown;
                    _view.GetControlByName("linkLabel6").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.SandyBrown;
                    _view.GetControlByName("linkLabel7").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.SandyBrown;
                    ((SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status1;
                    ((SimpleButton)_view.GetControlByName("imageStatus2")).Image = Resources.status1;
                    ((SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status1;
                    ((SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status1;
                    ((SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status1;

                    /// УДАЛЯЕМ статус-код запроса (переносится ошибка) ПОСЛЕ ПЕРВОГО ЗАПУСКА ПО КНОПКЕ "Сохранить"
                    if (Model.RequestStatusCodeEducationLicense == 1)
                    {
                        Model.RequestStatusCodeEducationLicense = null;
                        Model.RequestResultEducationLicense = null;
                    }
                    if (Model.RequestStatusCodeCertificate == 1)
                    {
                        Model.RequestStatusCodeCertificate = null;
                        Model.RequestResultCertificate = null;
                    }
                    if (Model.RequestStatusCodeAdministration == 1)
                    {
                        Model.RequestStatusCodeAdministration = null;
                        Model.RequestResultAdministration = null;
                    }
                    if (Model.RequestStatusCodeGibdd == 1)
                    {
                        Model.RequestStatusCodeGibdd = null;
                        Model.RequestResultGibdd = null;
                    }
                }
            }
            else
            {
                _view.GetControlByName("linkLabel1").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Black;
                _view.GetControlByName("linkLabel2").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Black;
                _view.GetControlByName("linkLabel3").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.Black;
                _view.GetControlByName("linkLabel4").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.Black;
                _view.GetControlByName("linkLabel5").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor = Color.Black;
                _view.GetControlByName("linkLabel6").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.Black;
                _view.GetControlByName("linkLabel7").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Black;
                ((SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status0;
                ((SimpleButton)_view.GetControlByName("imageStatus2")).Image = Resources.status0;
                ((SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status0;
                ((SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status0;
                ((SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status0;
            }

            // _initialized becomes true only after all the setup above, so any member that checks
            // it sees false while the constructor is still running.
            dateTimeCreateViewModel = DateTime.Now;
            _initialized = true;
            // GisGmpVersion keeps option 221 as a raw string. IsSMEV3MVD is true only for the
            // exact value "1", the reverse of option 96 above, where anything but "0" counts as
            // true.
            GisGmpVersion = option.Get(221).ValueData;
            IsSMEV3MVD = option.Get(162).ValueData == "1"; // Получить параметр ФКУ

        }
    }
}
