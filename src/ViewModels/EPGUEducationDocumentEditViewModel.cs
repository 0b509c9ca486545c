/*
 * Edits one education document of a certificate issue statement that is open in a parent view
 * model. It works on a detached copy of the document and writes it back into the parent's
 * in-memory lists on save. The constructor takes the parent from its properties argument, sets up
 * the document's photocopy control and, outside Create mode, copies the item's fields and derives
 * nine category check flags from its comma-separated Categories string. Validation picks the
 * required fields by region code and shows one message listing every missing field. Each category
 * flag's setter appends or cuts its own token in Categories, so the flags and the string move
 * together as the user toggles them.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using System.Windows;
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Model, Client, _view, _executeType, IsReadOnly, GetDAO and OnPropertyChanged are not
    /// declared here, so they come from AbstractEditViewModel. The overrides below supply
    /// validation and saving for an EPGUEducationDocument.
    /// </summary>
    public class EPGUEducationDocumentEditViewModel : AbstractEditViewModel<EPGUEducationDocument, EPGUEducationDocumentDAO, IEditView>
    {
        /// <summary>
        /// Parent statement view model, read from properties[0]. Both constructor branches and
        /// SaveChanges dereference it, so this editor must be built with the parent as its single
        /// property. Its EPGUEducationDocumentCollection and ImageControlViewModelCollection are
        /// the lists this editor reads from and adds to.
        /// </summary>
        private EPGUCertificateIssueStatementEditViewModel _ePGUCertificateIssueStatementEditViewModel;

        public EPGUEducationDocumentEditViewModel(ExecuteType executeType, EPGUEducationDocument item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
            // Only a one-element array is taken; a null array or one of any other length leaves
            // the parent field null.
            if (properties != null && properties.Length == 1)
            {
                _ePGUCertificateIssueStatementEditViewModel = (EPGUCertificateIssueStatementEditViewModel)properties[0];
            }

            _executeType = executeType;
            if (_executeType == ExecuteType.Create)
            {
                // A new document gets DocIndex one past the parent's current count, so with two
                // documents listed it becomes 3. The same index, negated, becomes the photocopy
                // control's object id, and the edit branch uses that id to find the control again.
                Model.DocIndex = _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Count + 1;
                // With photocopies enabled, the control is keyed by the
                // statement-plus-education-document type string and the negated index, -3 for
                // document 3. Otherwise the boolean constructor is used and no key is given.
                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModel = new ImageControlViewModel("EPGUCertificateIssueStatement"
                        + EPGUPhotocopyTypeConsts.EducationDocument, Convert.ToInt64(-Model.DocIndex), IsReadOnly);
                }
                else
                    ImageControlModel = new ImageControlViewModel(true);
                // Both kinds of image control are marked as EPGU.
                ImageControlModel.IsEPGU = true;
            }
            else
            {
                // Outside Create mode, the photocopy control is looked up among the parent's
                // controls by the same type string and -DocIndex used at creation. SingleOrDefault
                // returns null when none matches and throws when more than one does.
                ImageControlModel = _ePGUCertificateIssueStatementEditViewModel.ImageControlViewModelCollection
                .SingleOrDefault(x => x.CurrentObjectId == -item.DocIndex && x.CurrentObjectType == "EPGUCertificateIssueStatement"
                                    + EPGUPhotocopyTypeConsts.EducationDocument);
                // Model is replaced by a fresh entity holding copies of the item's field values,
                // so edits made in the form land on this copy and the item passed in is not
                // touched here; SaveChanges copies them back.
                Model = new EPGUEducationDocument();
                Model.Categories = item.Categories;
                Model.DocIndex = item.DocIndex;
                Model.EducationDocumentType = item.EducationDocumentType;
                Model.EPGUCertificateIssueStatement = item.EPGUCertificateIssueStatement;
                Model.EPGUCertificateIssueStatement_Id = item.EPGUCertificateIssueStatement_Id;
                Model.Issued = item.Issued;
                Model.IssueDate = item.IssueDate;
                Model.Number = item.Number;
                Model.Qualifications = item.Qualifications;
                // The flags are set through their backing fields rather than the properties, so
                // the setters do not run and Categories is not rewritten while loading.
                // HasCategory reads Model.Categories, so the copy above must come first.
                _AI = HasCategory("AI");
                _AII = HasCategory("AII");
                _AIII = HasCategory("AIII");
                _AIV = HasCategory("AIV");
                _B = HasCategory("B");
                _C = HasCategory("C");
                _D = HasCategory("D");
                _E = HasCategory("E");
                _F = HasCategory("F");
            }

            // The flag is true only when region option 96 holds exactly "0". The mark list is then
            // loaded for the current inspectorate with false as the second argument and the flag's
            // negation as the third.
            bool isCerificateSpecialMark = GetDAO<RegionOptionDAO>().Get(96L) .ValueData == "0";
            ListCertificateSpecialMark = GetDAO<CertificateSpecialMarkDAO>()
                .Get(GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id), false, isCerificateSpecialMark == false);
        }


        /// <summary>
        /// Left empty, so nothing is reloaded through this hook; the constructor alone fills Model.
        /// </summary>
        protected override void ReloadAndFill(EPGUEducationDocument item)
        {

        }

        /// <summary>
        /// Splits Categories on commas and trims each part, so only whole tokens match: in "AII,
        /// B", "AII" and "B" are found but "AI" is not. A null Categories gives false.
        /// </summary>
        private bool HasCategory(string token)
        {
            return Model.Categories != null && Model.Categories.Split(',').Any(x => x.Trim() == token);
        }

        #region Minor models
        /// <summary>
        /// Photocopy control for this document. Create mode builds a new one, which SaveChanges
        /// hands to the parent; other modes take it from the parent's list, where it is null if
        /// nothing matched.
        /// </summary>
        public ImageControlViewModel ImageControlModel { get; set; }
        #endregion
        /// <summary>
        /// Valid exactly when the document checks pass; IsValidateDocument has already shown the
        /// message when they fail.
        /// </summary>
        protected override bool IsValidate()
        {
            if (!IsValidateDocument())
                return false;
            return true;
        }

        /// <summary>
        /// Required fields depend on Current.RegionCode. Region 76 needs EducationDocumentType and
        /// IssueDate. Regions 48 and 39 need those plus Number, Categories and Issued. Any other
        /// region collects no errors and so always passes. All checks are null tests only, so an
        /// empty Categories string, as left after unchecking every category, passes.
        /// </summary>
        private bool IsValidateDocument()
        {
            // Each entry pairs a property name with the label shown to the user; only the label
            // reaches the message.
            List<DbValidationError> errors = new List<DbValidationError>();
            if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 76)
            {
                if (Model.EducationDocumentType == null )
                    errors.Add(new DbValidationError("EducationDocumentType", "Тип"));
                if (Model.IssueDate == null)
                    errors.Add(new DbValidationError("IssueDate", "Дата выдачи"));
              
            }
            else if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 48 || IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 39)
            {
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
        public List<CertificateSpecialMark> ListCertificateSpecialMark { get; set; }

        /// <summary>
        /// Joins every collected label, each on its own line, under one heading and shows it as a
        /// single warning, then returns false. With type and date missing, the lines are the
        /// heading, "Тип" and "Дата выдачи". An empty list returns true without showing anything.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                string text = "Не заполнены обязательные поля формы:";
                foreach (DbValidationError error in errors)
                    text += System.Environment.NewLine + error.ErrorMessage;
                _view.ShowMessage(text, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Writes the edited copy back into the parent's collections. Create and Edit are handled;
        /// any other execute type leaves the parent unchanged.
        /// </summary>
        protected override void SaveChanges()
        {
            if(_executeType == ExecuteType.Create)
            {
                // This local Model hides the property. Here Model is the new entity from
                // Client.Create(), and this.Model is the edit copy whose fields are copied onto
                // it.
                var Model = Client.Create();
                Model.Categories = this.Model.Categories;
                Model.DocIndex = this.Model.DocIndex;
                Model.EducationDocumentType = this.Model.EducationDocumentType;
                Model.EPGUCertificateIssueStatement = this.Model.EPGUCertificateIssueStatement;
                Model.EPGUCertificateIssueStatement_Id = this.Model.EPGUCertificateIssueStatement_Id;
                Model.Issued = this.Model.Issued;
                Model.IssueDate = this.Model.IssueDate;
                Model.Number = this.Model.Number;
                Model.Qualifications = this.Model.Qualifications;

                // The document and its photocopy control are both added to the parent, which is
                // what lets a later edit find the control again by -DocIndex.
                _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Add(Model);
                _ePGUCertificateIssueStatementEditViewModel.ImageControlViewModelCollection.Add(ImageControlModel);
            }

            if (_executeType == ExecuteType.Edit)
            {
                // Each assignment finds the parent's document again by DocIndex. Single throws if
                // no document or more than one has this index, so indexes in the parent's list
                // must be unique. Assigning DocIndex writes back the same value it was matched on.
                _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).Categories = Model.Categories;
                _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).DocIndex = Model.DocIndex;
                _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).EducationDocumentType = Model.EducationDocumentType;
                _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUCertificateIssueStatement = Model.EPGUCertificateIssueStatement;
                _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUCertificateIssueStatement_Id = Model.EPGUCertificateIssueStatement_Id;
                _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).Issued = Model.Issued;
                _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).IssueDate = Model.IssueDate;
                _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).Number = Model.Number;
                _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Single(x => x.DocIndex == Model.DocIndex).Qualifications = Model.Qualifications;
                
            }

            
        }

        /// <summary>
        /// Calls GetAll on every read; the list is not stored in this view model.
        /// </summary>
        public List<EducationDocumentType> listEducationDocumentType
        {
            get { return GetDAO<EducationDocumentTypeDAO>().GetAll(); }
        }
        private bool _AI;
        public bool AI
        {
            get { return _AI; }
            // Setting true appends the token, with ", " before it unless Categories is empty; a
            // null Categories becomes just the token. Setting false cuts the token and one
            // neighbouring separator out of Categories. Setting the current value does nothing.
            set
            {
                if (_AI != value)
                {
                    this._AI = value;
                    if (value)
                    {
                        if (Model.Categories != null)
                            Model.Categories += ((Model.Categories.Length != 0) ? ", AI" : "AI"); 
                        else
                            Model.Categories = "AI";
                    }
                    else
                    {
                        // The search runs on a scratch copy, src. A match is accepted only when it
                        // ends src or is followed directly by a comma, so the "AI" at the start of
                        // "AII" or "AIV" is rejected. Each rejected match is cut from src, and
                        // koef counts the cut characters. For "AII, AI", the match at 0 is
                        // followed by "I" and cut, leaving "I, AI" with koef 2; the next match at
                        // 3 ends src, so the position is 3 + 2 = 5.
                        int nomPos = -1;
                        int koef = 0;
                        string src = Model.Categories;
                        while (src.IndexOf("AI") != -1)
                        {
                            if (src.IndexOf("AI") + 2 == src.Length || (src.Length > 2 && src.Substring(src.IndexOf("AI") + 2, 1) == ","))
                            {
                                nomPos = src.IndexOf("AI");
                                break;
                            }
                            src = src.Remove(src.IndexOf("AI"), 2);
                            koef += 2;
                        }
                        // If nothing was accepted and nothing was skipped, nomPos stays -1 and
                        // Categories is left unchanged.
                        nomPos = nomPos + koef;
                        if (nomPos != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(nomPos, 2);
                            // After the token is removed, the separator before it is removed too:
                            // first the comma two characters back, then the space that has moved
                            // into that slot. With "AII, AI", Remove(5, 2) gives "AII, ", then the
                            // comma at 3 goes ("AII ") and then the space at 3 goes ("AII"). The
                            // nomPos - 2 > 0 test skips this when the token started the list; the
                            // ", " that then leads the list is removed instead.
                            if (Model.Categories != null && Model.Categories.Length >= 2 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            // With "AI, B", the token at 0 is cut to leave ", B", and this step
                            // turns it into "B".
                            if (Model.Categories != null && nomPos == 0 && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                        }
                    }

                    // Both the flag and Model.Categories are announced, so the bound check box and
                    // the categories text update together.
                    OnPropertyChanged(() => AI);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }
        private bool _AII;
        public bool AII
        {
            get { return _AII; }
            set
            {
                if (_AII != value)
                {
                    this._AII = value;
                    if (value)
                    {
                        // A null Categories becomes just "AII"; an empty string gets no leading
                        // separator.
                        if (Model.Categories != null)
                            Model.Categories += ((Model.Categories.Length != 0) ? ", AII" : "AII"); 
                        else
                            Model.Categories = "AII";
                    }
                    else
                    {
                        // Same search as for AI, with a three-character token. The "AII" at the
                        // start of "AIII" is rejected because an "I" follows it. In "AI, AII" the
                        // token is found at 4, which ends the string; it is cut to "AI, ", and the
                        // comma and then the space at 2 are removed to give "AI".
                        int nomPos = -1;
                        int koef = 0;
                        string src = Model.Categories;
                        while (src.IndexOf("AII") != -1)
                        {
                            if (src.IndexOf("AII") + 3 == src.Length || (src.Length > 3 && src.Substring(src.IndexOf("AII") + 3, 1) == ","))
                            {
                                nomPos = src.IndexOf("AII");
                                break;
                            }
                            src = src.Remove(src.IndexOf("AII"), 3);
                            koef += 3;
                        }
                        nomPos = nomPos + koef;
                        if (nomPos != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(nomPos, 3);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && nomPos == 0 && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                        }
                    }

                    OnPropertyChanged(() => AII);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }
        private bool _AIII;
        public bool AIII
        {
            get { return _AIII; }
            set
            {
                if (_AIII != value)
                {
                    this._AIII = value;
                    if (value)
                    {
                        if (Model.Categories != null)
                            Model.Categories += ((Model.Categories.Length != 0) ? ", AIII" : "AIII"); 
                        else
                            Model.Categories = "AIII";
                    }
                    else
                    {
                        // Same search, with a four-character token. For "AIII" alone, the match at
                        // 0 ends the string and is cut. Categories becomes the empty string, not
                        // null, and no separator step applies because nomPos is 0.
                        int nomPos = -1;
                        int koef = 0;
                        string src = Model.Categories;
                        while (src.IndexOf("AIII") != -1)
                        {
                            if (src.IndexOf("AIII") + 4 == src.Length || (src.Length > 4 && src.Substring(src.IndexOf("AIII") + 4, 1) == ","))
                            {
                                nomPos = src.IndexOf("AIII");
                                break;
                            }
                            src = src.Remove(src.IndexOf("AIII"), 4);
                            koef += 4;
                        }
                        nomPos = nomPos + koef;
                        if (nomPos != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(nomPos, 4);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && nomPos == 0 && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                        }
                    }

                    // The flag and the categories text are announced together, as for the other
                    // flags.
                    OnPropertyChanged(() => AIII);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }
        private bool _AIV;
        public bool AIV
        {
            get { return _AIV; }
            set
            {
                if (_AIV != value)
                {
                    this._AIV = value;
                    if (value)
                    {
                        if (Model.Categories != null)
                            Model.Categories += ((Model.Categories.Length != 0) ? ", AIV" : "AIV"); 
                        else
                            Model.Categories = "AIV";
                    }
                    else
                    {
                        // Same search, with a three-character token. In "AI, AIV, B", the match at
                        // 4 is followed by a comma and is cut to "AI, , B". The comma at 2 is
                        // removed, then the space that moves into that slot, which gives "AI, B".
                        int nomPos = -1;
                        int koef = 0;
                        string src = Model.Categories;
                        while (src.IndexOf("AIV") != -1)
                        {
                            if (src.IndexOf("AIV") + 3 == src.Length || (src.Length > 3 && src.Substring(src.IndexOf("AIV") + 3, 1) == ","))
                            {
                                nomPos = src.IndexOf("AIV");
                                break;
                            }
                            src = src.Remove(src.IndexOf("AIV"), 3);
                            koef += 3;
                        }
                        nomPos = nomPos + koef;
                        if (nomPos != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(nomPos, 3);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && nomPos == 0 && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                        }
                    }

                    OnPropertyChanged(() => AIV);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }
        private bool _B;
        public bool B
        {
            get { return _B; }
            set
            {
                if (_B != value)
                {
                    this._B = value;
                    if (value)
                    {
                        if (Model.Categories != null)
                            Model.Categories += ((Model.Categories.Length != 0) ? ", B" : "B"); 
                        else
                            Model.Categories = "B";
                    }
                    else
                    {
                        // One-character token; no other category contains "B", so the first match
                        // is normally taken. In "AI, B, C", the B at 4 is followed by a comma.
                        // Cutting it gives "AI, , C", and the two separator steps at position 2
                        // leave "AI, C".
                        int nomPos = -1;
                        int koef = 0;
                        string src = Model.Categories;
                        while (src.IndexOf("B") != -1)
                        {
                            if (src.IndexOf("B") + 1 == src.Length || (src.Length > 1 && src.Substring(src.IndexOf("B") + 1, 1) == ","))
                            {
                                nomPos = src.IndexOf("B");
                                break;
                            }
                            src = src.Remove(src.IndexOf("B"), 1);
                            koef += 1;
                        }
                        nomPos = nomPos + koef;
                        if (nomPos != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(nomPos, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && nomPos == 0 && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                        }
                    }

                    // Notification order matches the other flags: the flag first, then
                    // Model.Categories.
                    OnPropertyChanged(() => B);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }
        private bool _C;
        public bool C
        {
            get { return _C; }
            set
            {
                if (_C != value)
                {
                    this._C = value;
                    if (value)
                    {
                        if (Model.Categories != null)
                            Model.Categories += ((Model.Categories.Length != 0) ? ", C" : "C"); 
                        else
                            Model.Categories = "C";
                    }
                    else
                    {
                        // For "B, C", the C at 3 ends the string and is cut to "B, ". At position
                        // 1 the comma is removed, then the space, leaving "B".
                        int nomPos = -1;
                        int koef = 0;
                        string src = Model.Categories;
                        while (src.IndexOf("C") != -1)
                        {
                            if (src.IndexOf("C") + 1 == src.Length || (src.Length > 1 && src.Substring(src.IndexOf("C") + 1, 1) == ","))
                            {
                                nomPos = src.IndexOf("C");
                                break;
                            }
                            src = src.Remove(src.IndexOf("C"), 1);
                            koef += 1;
                        }
                        nomPos = nomPos + koef;
                        if (nomPos != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(nomPos, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && nomPos == 0 && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                        }
                    }

                    OnPropertyChanged(() => C);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }
        private bool _D;
        public bool D
        {
            get { return _D; }
            set
            {
                if (_D != value)
                {
                    this._D = value;
                    if (value)
                    {
                        if (Model.Categories != null)
                            Model.Categories += ((Model.Categories.Length != 0) ? ", D" : "D"); 
                        else
                            Model.Categories = "D";
                    }
                    else
                    {
                        // For "D, E", the D at 0 is followed by a comma and is cut to ", E". The
                        // separator steps are skipped because nomPos - 2 is not positive, and the
                        // leading ", " is removed to give "E".
                        int nomPos = -1;
                        int koef = 0;
                        string src = Model.Categories;
                        while (src.IndexOf("D") != -1)
                        {
                            if (src.IndexOf("D") + 1 == src.Length || (src.Length > 1 && src.Substring(src.IndexOf("D") + 1, 1) == ","))
                            {
                                nomPos = src.IndexOf("D");
                                break;
                            }
                            src = src.Remove(src.IndexOf("D"), 1);
                            koef += 1;
                        }
                        nomPos = nomPos + koef;
                        if (nomPos != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(nomPos, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && nomPos == 0 && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                        }
                    }

                    OnPropertyChanged(() => D);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }
        private bool _E;
        public bool E
        {
            get { return _E; }
            set
            {
                if (_E != value)
                {
                    this._E = value;
                    // Tokens are appended in the order the boxes are checked, and the string is
                    // never sorted. Checking F and then E on an empty list gives "F, E".
                    if (value)
                    {
                        if (Model.Categories != null)
                            Model.Categories += ((Model.Categories.Length != 0) ? ", E" : "E"); 
                        else
                            Model.Categories = "E";
                    }
                    else
                    {
                        int nomPos = -1;
                        int koef = 0;
                        string src = Model.Categories;
                        while (src.IndexOf("E") != -1)
                        {
                            if (src.IndexOf("E") + 1 == src.Length || (src.Length > 1 && src.Substring(src.IndexOf("E") + 1, 1) == ","))
                            {
                                nomPos = src.IndexOf("E");
                                break;
                            }
                            src = src.Remove(src.IndexOf("E"), 1);
                            koef += 1;
                        }
                        nomPos = nomPos + koef;
                        if (nomPos != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(nomPos, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && nomPos == 0 && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                        }
                    }

                    OnPropertyChanged(() => E);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }
        private bool _F;
        public bool F
        {
            get { return _F; }
            set
            {
                if (_F != value)
                {
                    this._F = value;
                    if (value)
                    {
                        if (Model.Categories != null)
                            Model.Categories += ((Model.Categories.Length != 0) ? ", F" : "F"); 
                        else
                            Model.Categories = "F";
                    }
                    else
                    {
                        // Same single-character search as for B. For "B, F", the F at 3 ends the
                        // string, and the cut plus the two separator steps at position 1 leave
                        // "B".
                        int nomPos = -1;
                        int koef = 0;
                        string src = Model.Categories;
                        while (src.IndexOf("F") != -1)
                        {
                            if (src.IndexOf("F") + 1 == src.Length || (src.Length > 1 && src.Substring(src.IndexOf("F") + 1, 1) == ","))
                            {
                                nomPos = src.IndexOf("F");
                                break;
                            }
                            src = src.Remove(src.IndexOf("F"), 1);
                            koef += 1;
                        }
                        nomPos = nomPos + koef;
                        if (nomPos != -1)
                        {
                            if (Model.Categories != null)
                                Model.Categories = Model.Categories.Remove(nomPos, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 2 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == ",")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && Model.Categories.Length >= 1 && nomPos - 2 > 0 && Model.Categories.Substring(nomPos - 2, 1) == " ")
                                Model.Categories = Model.Categories.Remove(nomPos - 2, 1);
                            if (Model.Categories != null && nomPos == 0 && Model.Categories.StartsWith(", "))
                                Model.Categories = Model.Categories.Remove(0, 2);
                        }
                    }

                    // The flag and the categories text are announced together so the form stays
                    // consistent with Model.
                    OnPropertyChanged(() => F);
                    OnPropertyChanged(() => Model.Categories);
                }
            }
        }
    }
}
