/*
 * Edits one education-document entry of a certificate issue statement. It works on the in-memory
 * collection that a parent statement view model exposes. The constructor takes the parent from the
 * properties array. It then either numbers a new entry after the parent's current count or copies
 * the given item into a fresh Model, and reads the comma-separated Categories string into one flag
 * per category code. The category properties keep those flags and Model.Categories in step as
 * check boxes change. IsValidate reports missing required fields, which depend on the region, and
 * SaveChanges either adds a new entity to the parent collection or writes the edited fields back
 * into the entry with the same DocIndex.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Model, _view, _executeType, Client and GetDAO used below are not declared in this class and
    /// come from the generic base, which is typed with the entity, its DAO and the view.
    /// </summary>
    public class EPGUTempEducationDocumentEditViewModel : AbstractEditViewModel<EPGUTempEducationDocument, EPGUTempEducationDocumentDAO, IEditView>
    {
        #region Fields

        /// <summary>
        /// Parent statement view model. Its EPGUTempEducationDocumentCollection is both the source
        /// of new DocIndex values and the place SaveChanges writes to. It stays null unless
        /// properties held exactly one element.
        /// </summary>
        private EPGUTempCertificateIssueStatementEditViewModel _ePGUTempCertificateIssueStatementEditViewModel;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// properties is expected to carry the parent statement view model as its only element. A
        /// null array, or one of any other length, leaves the parent unset, but Create mode here
        /// and SaveChanges both read it.
        /// </summary>
        public EPGUTempEducationDocumentEditViewModel(ExecuteType executeType, EPGUTempEducationDocument item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
            if (properties != null && properties.Length>0)
            {
                if (properties.Length == 1)
                {
                    // An element of another type makes this cast throw InvalidCastException.
                    _ePGUTempCertificateIssueStatementEditViewModel = (EPGUTempCertificateIssueStatementEditViewModel)properties[0];
                }
            }
            // Kept so SaveChanges can branch on Create versus Update.
            _executeType = executeType;
            // A new entry is numbered one past the parent's current count: with two documents
            // already listed, DocIndex becomes 3. SaveChanges later finds entries by DocIndex, so
            // the value must stay unique within the collection.
            if (_executeType == ExecuteType.Create)
                this.Model.DocIndex = _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Count + 1;
            else
            {
                // Any other mode edits a copy. The fields of item go into a new Model, so edits
                // stay off the parent's entry until SaveChanges writes them back by DocIndex.
                this.Model = new EPGUTempEducationDocument();
                Model.Categories = item.Categories;
                Model.DocIndex = item.DocIndex;
                Model.EducationDocumentType = item.EducationDocumentType;
                Model.EPGUTempCertificateIssueStatement = item.EPGUTempCertificateIssueStatement;
                Model.EPGUTempCertificateIssueStatement_Id = item.EPGUTempCertificateIssueStatement_Id;
                Model.Issued = item.Issued;
                Model.IssueDate = item.IssueDate;
                Model.Number = item.Number;
                Model.Qualifications = item.Qualifications;
            }
            // The backing fields are set directly rather than through the setters, so loading
            // neither rewrites Model.Categories nor raises change notifications. This must run
            // after Model is final, because HasCategory reads Model.Categories.
            _AI = HasCategory("AI");
            _AII = HasCategory("AII");
            _AIII = HasCategory("AIII");
            _AIV = HasCategory("AIV");
            _B = HasCategory("B");
            _C = HasCategory("C");
            _D = HasCategory("D");
            _E = HasCategory("E");
            _F = HasCategory("F");
            // flag is true only when the ValueData of the region option returned by Get(96) equals
            // "0". Its negation is the third argument of the special-mark lookup: "0" passes
            // false, and any other value, including null, passes true.
            bool flag = GetDAO<RegionOptionDAO>().Get(96).ValueData == "0" ? true : false;
            // The special-mark list is filled once here for the inspectorate found through
            // Current.Inspectorate_Id, and nothing in this class reloads it.
            ListCertificateSpecialMark = GetDAO<CertificateSpecialMarkDAO>().Get(GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id), false, !flag);
        }

        #endregion Constructors

        #region Base Methods

        protected override void ReloadAndFill(EPGUTempEducationDocument item)
        {

        }

        /// <summary>
        /// A false result comes after the warning listing the missing fields has already been shown
        /// to the user.
        /// </summary>
        protected override bool IsValidate()
        {
            if(!IsValidateDocument())
                return false;
            return true;
        }

        /// <summary>
        /// Which fields are required depends on Current.RegionCode. Each missing field adds a
        /// DbValidationError whose message is the field's on-screen label, and resultValidateTab
        /// turns the list into a single warning. Regions other than 76, 48 and 39 add no errors, so
        /// any document passes there.
        /// </summary>
        private bool IsValidateDocument()
        {
            List<DbValidationError> errors = new List<DbValidationError>();
            // Region 76 requires only the document type and the issue date.
            if (Current.RegionCode == 76)
            {
                if (Model.EducationDocumentType == null)
                    errors.Add(new DbValidationError("EducationDocumentType", "Тип"));
                if (Model.IssueDate == null)
                    errors.Add(new DbValidationError("IssueDate", "Дата выдачи"));
            }
            else
                if (Current.RegionCode == 48 || Current.RegionCode == 39)
                {
                    // Regions 48 and 39 require all five fields. Only null is tested, so empty
                    // strings pass. Categories becomes an empty string rather than null once the
                    // last checked category box is cleared, and it then passes this check.
                    if (Model.EducationDocumentType == null)
                        errors.Add(new DbValidationError("EducationDocumentType", "Тип"));
                    if (Model.Number == null)
                        errors.Add(new DbValidationError("Number", "Номер"));
                    if (Model.Categories == null)
                        errors.Add(new DbValidationError("Categories", "Категории"));
                    if (Model.Issued == null)
                        errors.Add(new DbValidationError("Issued", "Кем выдан"));
                    if (Model.IssueDate == null)
                        errors.Add(new DbValidationError("IssueDate", "Дата выдачи"));
                }
            return resultValidateTab(errors);
        }

        /// <summary>
        /// Returns true for an empty list. Otherwise it appends each error's message on its own
        /// line after a fixed header, shows the text in one OK warning box through the view and
        /// returns false. For region 76 with neither field set, the box lists the header, then the
        /// type label, then the issue-date label.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                String message = "Не заполнены обязательные поля формы:";
                foreach (DbValidationError error in errors)
                {
                    message += Environment.NewLine + error.ErrorMessage;
                }
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Results go only into the parent's EPGUTempEducationDocumentCollection. Modes other than
        /// Create and Update change nothing.
        /// </summary>
        protected override void SaveChanges()
        {
            if (_executeType == ExecuteType.Create)
            {
                // The new entity comes from Client.Create() with every field copied from Model, so
                // the collection holds a different object from the one the form is bound to.
                EPGUTempEducationDocument newEPGUTempEducationDocument = Client.Create();
                newEPGUTempEducationDocument.Categories = Model.Categories;
                newEPGUTempEducationDocument.DocIndex = Model.DocIndex;
                newEPGUTempEducationDocument.EducationDocumentType = Model.EducationDocumentType;
                newEPGUTempEducationDocument.EPGUTempCertificateIssueStatement = Model.EPGUTempCertificateIssueStatement;
                newEPGUTempEducationDocument.EPGUTempCertificateIssueStatement_Id = Model.EPGUTempCertificateIssueStatement_Id;
                newEPGUTempEducationDocument.Issued = Model.Issued;
                newEPGUTempEducationDocument.IssueDate = Model.IssueDate;
                newEPGUTempEducationDocument.Number = Model.Number;
                newEPGUTempEducationDocument.Qualifications = Model.Qualifications;
                // Adding to the collection raises its count, so the next Create numbers its entry
                // one higher.
                _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Add(newEPGUTempEducationDocument);
            }
            if (_executeType == ExecuteType.Update)
            {
                // Every field is written to the entry that Single finds by DocIndex. Single throws
                // InvalidOperationException when no entry, or more than one, has that DocIndex.
                // The lookup repeats for each field, and DocIndex is written back unchanged, so
                // every lookup reaches the same entry.
                _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).Categories = Model.Categories;
                _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).DocIndex = Model.DocIndex;
                _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).EducationDocumentType = Model.EducationDocumentType;
                _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUTempCertificateIssueStatement = Model.EPGUTempCertificateIssueStatement;
                _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUTempCertificateIssueStatement_Id = Model.EPGUTempCertificateIssueStatement_Id;
                _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).Issued = Model.Issued;
                _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).IssueDate = Model.IssueDate;
                _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).Number = Model.Number;
                _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).Qualifications = Model.Qualifications;
            }
        }

        #endregion Base Methods

        #region Properties

        /// <summary>
        /// GetAll is called on every read of this property; nothing in this class caches the
        /// result.
        /// </summary>
        public List<EducationDocumentType> listEducationDocumentType
        {
            get
            {
                return GetDAO<EducationDocumentTypeDAO>().GetAll();
            }
        }

        /// <summary>
        /// Assigned in the constructor from the inspectorate-based lookup.
        /// </summary>
        public List<CertificateSpecialMark> ListCertificateSpecialMark { get; set; }

        #endregion Properties

        #region Получение документа, выданного образовательным учреждением

        /// <summary>
        /// Splits on commas and trims each part, so each code must match a whole entry: in "AII,
        /// B", "AI" gives false while "AII" and "B" give true. A null Categories gives false.
        /// </summary>
        private bool HasCategory(string code)
        {
            return Model.Categories != null && Model.Categories.Split(',').Any(x => x.Trim() == code);
        }

        /// <summary>
        /// These flags back the category check boxes. They are set from Model.Categories in the
        /// constructor, and they are kept in step with it through the setters below.
        /// </summary>
        private bool _AI;
        private bool _AII;
        private bool _AIII;
        private bool _AIV;
        private bool _B;
        private bool _C;
        private bool _D;
        private bool _E;
        private bool _F;

        /// <summary>
        /// Checking appends the code to Model.Categories and clearing removes it. Setting the
        /// current value does nothing, so no notification is raised.
        /// </summary>
        public bool AI
        {
            get
            {
                return _AI;
            }
            set
            {
                if (_AI != value)
                {
                    _AI = value;
                    if (_AI == true)
                    {
                        // The ", " separator is added only when the string is non-empty: "B"
                        // becomes "B, AI", while "" and null both become "AI".
                        if (Model.Categories != null)
                            Model.Categories = Model.Categories + (Model.Categories.Length > 0 ? ", " : "") + "AI";
                        else
                            Model.Categories = "AI";
                    }
                    else
                    {
                        // Finds the position of the AI that stands as a whole entry. StringTMP is
                        // a working copy. An AI followed by neither the end of the string nor a
                        // comma is the start of a longer code such as AII or AIV, so it is cut
                        // from the copy and its two characters are counted. That count shifts the
                        // index found in the shortened copy back to a position in the original
                        // string.
                        Int32 IndexRemove = -1;
                        Int32 CountRemoveSymbol = 0;
                        var StringTMP = Model.Categories;
                        while (StringTMP.IndexOf("AI") != -1)
                        {
                            // The end-of-string test comes first. The following character is read
                            // only when that test fails, so Substring never reads past the end.
                            if (StringTMP.IndexOf("AI") + 2 == StringTMP.Length || (StringTMP.Length > 2 && StringTMP.Substring(StringTMP.IndexOf("AI") + 2, 1) == ","))
                            {
                                IndexRemove = StringTMP.IndexOf("AI");
                                break;
                            }
                            StringTMP = StringTMP.Remove(StringTMP.IndexOf("AI"), 2);
                            CountRemoveSymbol += 2;
                        }
                        // Worked example with "AII, AI". The AI at 0 is followed by I, so it is
                        // cut, leaving "I, AI" with a count of 2. The next AI is at 3 and ends the
                        // copy, so IndexRemove is 3 + 2 = 5, the position of AI in the original.
                        IndexRemove = IndexRemove + CountRemoveSymbol;
                        if (IndexRemove != -1)
                        {
                            // Removes the code, then tidies the separator. An entry at the start
                            // loses its trailing ", ": "AI, B" becomes ", B", then "B". An entry
                            // further in loses the comma and then the space two places before it:
                            // "B, AI, C" becomes "B, , C", then "B , C", then "B, C".
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(IndexRemove, 2);
                            if (IndexRemove == 0 && Model.Categories != null && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                            // Once the comma is removed, the space slides into the same position,
                            // which is why both checks use IndexRemove - 2. A last entry ends the
                            // same way: "AII, AI" becomes "AII, ", then "AII ", then "AII".
                            if (Model.Categories != null && Model.Categories.Length >= 2 && IndexRemove- 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                        }
                    }
                    // Both notifications are raised so that the check box and anything bound to
                    // Model.Categories show the new state.
                    OnPropertyChanged(() => AI);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }

        /// <summary>
        /// Same add and remove steps as AI, with a three-character code. The skip loop passes over
        /// an AII that begins AIII.
        /// </summary>
        public bool AII
        {
            get
            {
                return _AII;
            }
            set
            {
                if (_AII != value)
                {
                    _AII = value;
                    if (_AII == true)
                    {
                        if (Model.Categories != null)
                            Model.Categories = Model.Categories + (Model.Categories.Length > 0 ? ", " : "") + "AII";
                        else
                            Model.Categories = "AII";
                    }
                    else
                    {
                        Int32 IndexRemove = -1;
                        Int32 CountRemoveSymbol = 0;
                        var StringTMP = Model.Categories;
                        while (StringTMP.IndexOf("AII") != -1)
                        {
                            // Example with "AIII, AII". The AII at 0 is followed by I, so it is
                            // cut and counted as 3. The next AII is found at 3 in "I, AII", giving
                            // 3 + 3 = 6 in the original.
                            if (StringTMP.IndexOf("AII") + 3 == StringTMP.Length || (StringTMP.Length > 3 && StringTMP.Substring(StringTMP.IndexOf("AII") + 3, 1) == ","))
                            {
                                IndexRemove = StringTMP.IndexOf("AII");
                                break;
                            }
                            StringTMP = StringTMP.Remove(StringTMP.IndexOf("AII"), 3);
                            CountRemoveSymbol += 3;
                        }
                        IndexRemove = IndexRemove + CountRemoveSymbol;
                        if (IndexRemove != -1)
                        {
                            // Removal and separator tidying follow the AI setter, with three
                            // characters cut at IndexRemove.
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(IndexRemove, 3);
                            if (IndexRemove == 0 && Model.Categories != null && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                        }
                    }
                    OnPropertyChanged(() => AII);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }

        /// <summary>
        /// Same steps as AI, with a four-character code. None of the other eight codes handled here
        /// contains AIII.
        /// </summary>
        public bool AIII
        {
            get
            {
                return _AIII;
            }
            set
            {
                if (_AIII != value)
                {
                    _AIII = value;
                    if (_AIII == true)
                    {
                        if (Model.Categories != null)
                            Model.Categories = Model.Categories + (Model.Categories.Length > 0 ? ", " : "") + "AIII";
                        else
                            Model.Categories = "AIII";
                    }
                    else
                    {
                        Int32 IndexRemove = -1;
                        Int32 CountRemoveSymbol = 0;
                        var StringTMP = Model.Categories;
                        while (StringTMP.IndexOf("AIII") != -1)
                        {
                            // Uses + 4 for the end test and reads the fifth character for the
                            // comma test. In "B, AIII", AIII sits at 3 and ends the string, so "B,
                            // " remains and is tidied to "B".
                            if (StringTMP.IndexOf("AIII") + 4 == StringTMP.Length || (StringTMP.Length > 4 && StringTMP.Substring(StringTMP.IndexOf("AIII") + 4, 1) == ","))
                            {
                                IndexRemove = StringTMP.IndexOf("AIII");
                                break;
                            }
                            StringTMP = StringTMP.Remove(StringTMP.IndexOf("AIII"), 4);
                            CountRemoveSymbol += 4;
                        }
                        IndexRemove = IndexRemove + CountRemoveSymbol;
                        if (IndexRemove != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(IndexRemove, 4);
                            if (IndexRemove == 0 && Model.Categories != null && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                        }
                    }
                    OnPropertyChanged(() => AIII);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }

        /// <summary>
        /// Same steps as AI, with a three-character code. AIV is searched as a whole, so the AI in
        /// "AI, AIV" is never matched here.
        /// </summary>
        public bool AIV
        {
            get
            {
                return _AIV;
            }
            set
            {
                if (_AIV != value)
                {
                    _AIV = value;
                    if (_AIV == true)
                    {
                        if (Model.Categories != null)
                            Model.Categories = Model.Categories + (Model.Categories.Length > 0 ? ", " : "") + "AIV";
                        else
                            Model.Categories = "AIV";
                    }
                    else
                    {
                        Int32 IndexRemove = -1;
                        Int32 CountRemoveSymbol = 0;
                        var StringTMP = Model.Categories;
                        while (StringTMP.IndexOf("AIV") != -1)
                        {
                            // In "AIV, B", AIV is at 0 and followed by a comma, so IndexRemove is
                            // 0. Cutting three characters leaves ", B", whose leading separator is
                            // then dropped.
                            if (StringTMP.IndexOf("AIV") + 3 == StringTMP.Length || (StringTMP.Length > 3 && StringTMP.Substring(StringTMP.IndexOf("AIV") + 3, 1) == ","))
                            {
                                IndexRemove = StringTMP.IndexOf("AIV");
                                break;
                            }
                            StringTMP = StringTMP.Remove(StringTMP.IndexOf("AIV"), 3);
                            CountRemoveSymbol += 3;
                        }
                        IndexRemove = IndexRemove + CountRemoveSymbol;
                        if (IndexRemove != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(IndexRemove, 3);
                            if (IndexRemove == 0 && Model.Categories != null && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                        }
                    }
                    OnPropertyChanged(() => AIV);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }

        /// <summary>
        /// Single-letter codes use a length of one and count removed characters with
        /// CountRemoveSymbol++. No other code contains B, so the skip loop only cuts a B that is
        /// followed directly by another character.
        /// </summary>
        public bool B
        {
            get
            {
                return _B;
            }
            set
            {
                if (_B != value)
                {
                    _B = value;
                    if (_B == true)
                    {
                        if (Model.Categories != null)
                            Model.Categories = Model.Categories + (Model.Categories.Length > 0 ? ", " : "") + "B";
                        else
                            Model.Categories = "B";
                    }
                    else
                    {
                        Int32 IndexRemove = -1;
                        Int32 CountRemoveSymbol = 0;
                        var StringTMP = Model.Categories;
                        while (StringTMP.IndexOf("B") != -1)
                        {
                            // In "AI, B", B is at 4 and 4 + 1 equals the length, so it is taken as
                            // a whole entry. The remaining "AI, " loses its comma and space to
                            // become "AI".
                            if (StringTMP.IndexOf("B") + 1 == StringTMP.Length || (StringTMP.Length > 1 && StringTMP.Substring(StringTMP.IndexOf("B") + 1, 1) == ","))
                            {
                                IndexRemove = StringTMP.IndexOf("B");
                                break;
                            }
                            StringTMP = StringTMP.Remove(StringTMP.IndexOf("B"), 1);
                            CountRemoveSymbol++;
                        }
                        IndexRemove = IndexRemove + CountRemoveSymbol;
                        if (IndexRemove != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(IndexRemove, 1);
                            if (IndexRemove == 0 && Model.Categories != null && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                        }
                    }
                    OnPropertyChanged(() => B);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }

        /// <summary>
        /// Same single-character steps as B, applied to C.
        /// </summary>
        public bool C
        {
            get
            {
                return _C;
            }
            set
            {
                if (_C != value)
                {
                    _C = value;
                    if (_C == true)
                    {
                        if (Model.Categories != null)
                            Model.Categories = Model.Categories + (Model.Categories.Length > 0 ? ", " : "") + "C";
                        else
                            Model.Categories = "C";
                    }
                    else
                    {
                        Int32 IndexRemove = -1;
                        Int32 CountRemoveSymbol = 0;
                        var StringTMP = Model.Categories;
                        while (StringTMP.IndexOf("C") != -1)
                        {
                            // With Categories "C" alone, C is at 0 and ends the string. Removing
                            // it leaves an empty string, not null, because the leading ", " check
                            // finds nothing to drop.
                            if (StringTMP.IndexOf("C") + 1 == StringTMP.Length || (StringTMP.Length > 1 && StringTMP.Substring(StringTMP.IndexOf("C") + 1, 1) == ","))
                            {
                                IndexRemove = StringTMP.IndexOf("C");
                                break;
                            }
                            StringTMP = StringTMP.Remove(StringTMP.IndexOf("C"), 1);
                            CountRemoveSymbol++;
                        }
                        IndexRemove = IndexRemove + CountRemoveSymbol;
                        if (IndexRemove != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(IndexRemove, 1);
                            if (IndexRemove == 0 && Model.Categories != null && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                        }
                    }
                    OnPropertyChanged(() => C);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }

        /// <summary>
        /// Same single-character steps as B, applied to D.
        /// </summary>
        public bool D
        {
            get
            {
                return _D;
            }
            set
            {
                if (_D != value)
                {
                    _D = value;
                    if (_D == true)
                    {
                        if (Model.Categories != null)
                            Model.Categories = Model.Categories + (Model.Categories.Length > 0 ? ", " : "") + "D";
                        else
                            Model.Categories = "D";
                    }
                    else
                    {
                        Int32 IndexRemove = -1;
                        Int32 CountRemoveSymbol = 0;
                        var StringTMP = Model.Categories;
                        while (StringTMP.IndexOf("D") != -1)
                        {
                            // In "B, D", D is at 3 and ends the string. Cutting it leaves "B, ",
                            // then "B ", then "B".
                            if (StringTMP.IndexOf("D") + 1 == StringTMP.Length || (StringTMP.Length > 1 && StringTMP.Substring(StringTMP.IndexOf("D") + 1, 1) == ","))
                            {
                                IndexRemove = StringTMP.IndexOf("D");
                                break;
                            }
                            StringTMP = StringTMP.Remove(StringTMP.IndexOf("D"), 1);
                            CountRemoveSymbol++;
                        }
                        IndexRemove = IndexRemove + CountRemoveSymbol;
                        if (IndexRemove != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(IndexRemove, 1);
                            if (IndexRemove == 0 && Model.Categories != null && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                        }
                    }
                    OnPropertyChanged(() => D);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }

        /// <summary>
        /// Same single-character steps as B, applied to E.
        /// </summary>
        public bool E
        {
            get
            {
                return _E;
            }
            set
            {
                if (_E != value)
                {
                    _E = value;
                    if (_E == true)
                    {
                        if (Model.Categories != null)
                            Model.Categories = Model.Categories + (Model.Categories.Length > 0 ? ", " : "") + "E";
                        else
                            Model.Categories = "E";
                    }
                    else
                    {
                        Int32 IndexRemove = -1;
                        Int32 CountRemoveSymbol = 0;
                        var StringTMP = Model.Categories;
                        while (StringTMP.IndexOf("E") != -1)
                        {
                            // In "E, F", E is at 0 and followed by a comma, so IndexRemove is 0.
                            // Cutting it leaves ", F", and the leading separator is dropped to
                            // give "F".
                            if (StringTMP.IndexOf("E") + 1 == StringTMP.Length || (StringTMP.Length > 1 && StringTMP.Substring(StringTMP.IndexOf("E") + 1, 1) == ","))
                            {
                                IndexRemove = StringTMP.IndexOf("E");
                                break;
                            }
                            StringTMP = StringTMP.Remove(StringTMP.IndexOf("E"), 1);
                            CountRemoveSymbol++;
                        }
                        IndexRemove = IndexRemove + CountRemoveSymbol;
                        if (IndexRemove != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(IndexRemove, 1);
                            if (IndexRemove == 0 && Model.Categories != null && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                        }
                    }
                    OnPropertyChanged(() => E);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }

        /// <summary>
        /// Same single-character steps as B, applied to F.
        /// </summary>
        public bool F
        {
            get
            {
                return _F;
            }
            set
            {
                if (_F != value)
                {
                    _F = value;
                    if (_F == true)
                    {
                        if (Model.Categories != null)
                            Model.Categories = Model.Categories + (Model.Categories.Length > 0 ? ", " : "") + "F";
                        else
                            Model.Categories = "F";
                    }
                    else
                    {
                        Int32 IndexRemove = -1;
                        Int32 CountRemoveSymbol = 0;
                        var StringTMP = Model.Categories;
                        while (StringTMP.IndexOf("F") != -1)
                        {
                            // In "AI, F, B", F is at 4 and followed by a comma. Cutting it gives
                            // "AI, , B". The comma at 2 goes, then the space that slides into 2,
                            // giving "AI, B".
                            if (StringTMP.IndexOf("F") + 1 == StringTMP.Length || (StringTMP.Length > 1 && StringTMP.Substring(StringTMP.IndexOf("F") + 1, 1) == ","))
                            {
                                IndexRemove = StringTMP.IndexOf("F");
                                break;
                            }
                            StringTMP = StringTMP.Remove(StringTMP.IndexOf("F"), 1);
                            CountRemoveSymbol++;
                        }
                        IndexRemove = IndexRemove + CountRemoveSymbol;
                        if (IndexRemove != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(IndexRemove, 1);
                            if (IndexRemove == 0 && Model.Categories != null && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && IndexRemove - 2 > 0 && Model.Categories.Substring(IndexRemove - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(IndexRemove - 2, 1);
                        }
                    }
                    // As in the other category setters, the flag and Model.Categories are both
                    // announced after the string has been changed.
                    OnPropertyChanged(() => F);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }

        #endregion Получение документа, выданного образовательным учреждением
    }
}
