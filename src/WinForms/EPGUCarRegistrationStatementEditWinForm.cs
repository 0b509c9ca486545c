/*
 * Creates the edit view model for a vehicle registration statement and connects this form to it.
 * CreateEditViewModel builds and initializes the view model, then uses it to pick the physical or
 * non-physical tabs and layout groups. It binds the model, the view model and the lookup
 * collections, sets read-only state, and loads identity-document input masks from the database. It
 * keeps the mark/engine/model combo box in step with its collection. For statements whose
 * NotFromPortal is true, it marks fields mandatory by service code and Current.RegionCode, then
 * adjusts region-specific labels and groups before returning the view model.
 */
using System;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using SMEVServiceLicense;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView, IEditView, IView, IDataView<EPGUOwnershipDocument>
    {
        /// <summary>
        /// Runs once per form setup and returns the new view model to the caller. Every step after
        /// the first three reads _viewModel or its Model, so SetInitialize must run before any of
        /// them. The executeType argument is stored in _executeType and also used below to choose
        /// input masks. Control state set here depends only on the model values at this moment.
        /// Apart from the mark/engine/model list, it is not refreshed if those values change later.
        /// </summary>
        protected override IAbstractEditViewModel<EPGUCarRegistrationStatement> CreateEditViewModel(ExecuteType executeType, EPGUCarRegistrationStatement item, object[] properties)
        {
            _executeType = executeType;
            _viewModel = new EPGUCarRegistrationStatementEditViewModel(executeType, item, this, properties);
            _viewModel.SetInitialize();

            // The two branches are exact mirrors: one of xtraTabPage2 or xtraTabPage3 is shown and
            // the other hidden, and likewise one of layoutControlGroup26 or layoutControlGroup27.
            // Both captions get the same text, "Сведения из ЕГРИП" in the physical case and
            // "Сведения из ЕГРЮЛ" otherwise.
            if (_viewModel.VisiblePhysical)
            {
                xtraTabPage2.PageVisible = true;
                xtraTabPage3.PageVisible = false;

                layoutControlGroup27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                
                layoutControlItem68.Text = "Сведения из ЕГРИП";
                label6.Text = "Сведения из ЕГРИП";
            }
            else
            {
                xtraTabPage2.PageVisible = false;
                xtraTabPage3.PageVisible = true;

                layoutControlGroup27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem68.Text = "Сведения из ЕГРЮЛ";
                label6.Text = "Сведения из ЕГРЮЛ";
            }

            // The buttons control gets the same view model instance that backs the bindings, so
            // its commands act on the data shown in the form.
            editFormButtonsControl1.ViewModel = _viewModel;
            
            // modelBindingSource carries the statement fields and viewModelBindingSource carries
            // view-model-level properties. Both are assigned after SetInitialize, so bound editors
            // show the initialized values.
            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;

            // Converts the view model's bool into DevExpress DefaultBoolean (True or False, never
            // Default), so each layout control's read-only option is set explicitly rather than
            // inherited.
            layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl5.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl3.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl4.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl5.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl6.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl7.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            layoutControl2.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;

            SetVisible(_viewModel);

            // Each lookup editor gets its list from the view model's collection. These are
            // assigned after SetVisible and before the masks and mandatory rules below.
            ePGUServiceTypeBindingSource.DataSource = _viewModel.EPGUServiceTypeCollection;
            physicalActivityTypeBindingSource.DataSource = _viewModel.PhysicalActivityTypeCollection;
            juridicalActivityTypeBindingSource.DataSource = _viewModel.JuridicalActivityTypeCollection;
            countryBindingSource.DataSource = _viewModel.CountryCollection;
            identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;
            empoweredIdentityDocumentTypeBindingSource.DataSource = _viewModel.EmpoweredIdentityDocumentTypeCollection;
            inspectorateBindingSource.DataSource = _viewModel.InspectorateCollection;
            physicalPersonTypeBindingSource.DataSource = _viewModel.PhysicalPersonTypeCollection;
            ePGUOfficeWorkBindingSource.DataSource = _viewModel.EPGUOfficeWorkCollection;
            categoryBindingSource.DataSource = _viewModel.CategoryCollection;
            
            // The three item-list controls share the whole view model as their DataContext rather
            // than a single collection, so each reads the part it needs from the same instance.
            epguOwnershipDocumentItemsControl1.DataContext = _viewModel;
            epguAggregateDocumentItemsControl1.DataContext = _viewModel;
            epguRemovedAggregateItemsControl1.DataContext = _viewModel;

            // One unit of work serves all three mask lookups and is disposed when the block ends,
            // before the combo box and mandatory-field setup. An IdentityDocumentTypeDAO is
            // created per lookup on that shared unit of work.
            using (var uow = new UnitOfWork(false))
            {
                // The mask for dataTextEdit3 comes from the identity document type whose code
                // matches PhysicalIdentityDocumentType. If GetByCode returns no type, the ?.
                // operator makes the mask null.
                if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.PhysicalIdentityDocumentType != null)
                {
                    dataTextEdit3.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(uow).GetByCode(_viewModel.Model.PhysicalIdentityDocumentType.Value)?.Mask;
                }

                // The empowered person's document mask goes to dataTextEdit9 when the statement is
                // physical and to dataTextEdit21 otherwise. Both conditions test the same
                // EmpoweredIdentityDocumentType, so at most one of the two editors is changed.
                if (_viewModel != null && _viewModel.Model != null && _viewModel.Model.IsPhysical && _viewModel.Model.EmpoweredIdentityDocumentType != null)
                {
                    dataTextEdit9.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(uow).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value)?.Mask;
                }

                if (_viewModel != null && _viewModel.Model != null && !_viewModel.Model.IsPhysical && _viewModel.Model.EmpoweredIdentityDocumentType != null)
                {
                    dataTextEdit21.Properties.Mask.EditMask = new IdentityDocumentTypeDAO(uow).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value)?.Mask;
                }
            }

            // OfType keeps only MarkEngineModel items and skips nulls and other types, so the
            // combo box never holds anything else.
            dataComboBoxEdit1.Properties.Items.AddRange(_viewModel.MarkEngineModelCollection.OfType<MarkEngineModel>().ToArray());

            // On every change to the collection, the combo box list is rebuilt from scratch.
            // Clearing first keeps items from being duplicated, since AddRange only appends.
            _viewModel.MarkEngineModelCollection.ListCollectionChanged += delegate
            {
                dataComboBoxEdit1.Properties.Items.Clear();
                dataComboBoxEdit1.Properties.Items.AddRange(_viewModel.MarkEngineModelCollection.OfType<MarkEngineModel>().ToArray());
            };

            #region Обязательные поля

            // All mandatory-field rules below apply only when NotFromPortal is exactly true. When
            // it is false, no editor is marked mandatory by this method, whatever the service code
            // or region.
            if (_viewModel.Model.NotFromPortal == true)
            {
                dataLookUpEdit9.SetMandatory();

                // These editors are mandatory for every non-portal statement, before any
                // service-code or region rule. The later blocks only add to this set and never
                // remove a mark.
                autoCompleteEdit1.SetMandatory();
                autoCompleteEdit2.SetMandatory();
                currentDateEdit9.SetMandatory();
                dataLookUpEdit3.SetMandatory();
                addressControl1.SetMandatory();
                dataLookUpEdit4.SetMandatory();
                dataTextEdit3.SetMandatory();
                autoCompleteEdit4.SetMandatory();
                currentDateEdit3.SetMandatory();
                dataLookUpEdit6.SetMandatory();
                dataTextEdit6.SetMandatory();
                innEdit2.SetMandatory();
                ogrnEdit2.SetMandatory();
                addressControl2.SetMandatory();
                addressControl3.SetMandatory();
                dataTextEdit4.SetMandatory();
                buttonEdit1.SetMandatory();
                dataTextEdit20.SetMandatory();
                dataTextEdit5.SetMandatory();

                if (Current.RegionCode == 39)
                {
                    autoCompleteEdit13.SetMandatory();
                }

                // For an existing statement (any execute type except Create), the four identifier
                // editors switch to regular-expression masks. Each mask accepts zero up to a fixed
                // number of digits: 12 for innEdit1, 15 for ogrnEdit1, 10 for innEdit2, 13 for
                // ogrnEdit2. With ShowPlaceHolders off, no placeholder characters appear. For
                // example, innEdit2 accepts "1234567890" but rejects an eleventh digit.
                if (executeType != ExecuteType.Create)
                {
                    innEdit1.Properties.Mask.EditMask = "\\d{0,12}";
                    innEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    innEdit1.Properties.Mask.ShowPlaceHolders = false;
                    ogrnEdit1.Properties.Mask.EditMask = "\\d{0,15}";
                    ogrnEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    ogrnEdit1.Properties.Mask.ShowPlaceHolders = false;
                    innEdit2.Properties.Mask.EditMask = "\\d{0,10}";
                    innEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    innEdit2.Properties.Mask.ShowPlaceHolders = false;
                    ogrnEdit2.Properties.Mask.EditMask = "\\d{0,13}";
                    ogrnEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    ogrnEdit2.Properties.Mask.ShowPlaceHolders = false;
                }

                // This block is its own if, separate from the else-if chain further down. A
                // CarDeregistration statement can therefore match here and again in its later
                // branch. In region 76, which is not in the later branch's list, grzEdit1 is the
                // only field added by service code.
                if (_viewModel.Model.ServiceCode == "CarDeregistration"
                    || _viewModel.Model.ServiceCode == "CarRegistrationUsedDuplicate")
                {
                    if (Current.RegionCode == 76)
                    {
                        grzEdit1.SetMandatory(); 
                    }
                }

                // Region codes go in two tiers. The outer list decides whether any extra rule
                // applies. The first document group (specialDocumentSerieEdit1 and its number,
                // issuer and date editors) is added only for the four inner codes. The second
                // group is added only when NewOrNot equals 2. Example: region 24 with NewOrNot 2
                // gets both groups, while region 48 with NewOrNot 1 gets no extra fields from this
                // block.
                if (_viewModel.Model.ServiceCode == "CarRegistrationMain")
                {
                    if (Current.RegionCode == 48
                        || Current.RegionCode == 31
                        || Current.RegionCode == 44
                        || Current.RegionCode == 18
                        || Current.RegionCode == 50
                        || Current.RegionCode == 35
                        || Current.RegionCode == 24
                        || Current.RegionCode == 58
                        || Current.RegionCode == 73
                        || Current.RegionCode == 62
                        || Current.RegionCode == 25
                        || Current.RegionCode == 56
                        || Current.RegionCode == 28
                        || Current.RegionCode == 36
                        || Current.RegionCode == 39
                        || Current.RegionCode == 47
                        || Current.RegionCode == 29
                        || Current.RegionCode == 69)
                    {

                        if (Current.RegionCode == 18
                            || Current.RegionCode == 24
                            || Current.RegionCode == 39
                            || Current.RegionCode == 69)
                        {
                            specialDocumentSerieEdit1.SetMandatory();
                            specialDocumentNumberEdit1.SetMandatory();
                            autoCompleteEdit14.SetMandatory();
                            currentDateEdit4.SetMandatory(); 
                        }

                        if (_viewModel.Model.NewOrNot == 2)
                        {
                            specialDocumentSerieEdit2.SetMandatory();
                            specialDocumentNumberEdit2.SetMandatory();
                            autoCompleteEdit15.SetMandatory();
                            currentDateEdit5.SetMandatory(); 
                        }
                    }
                }

                // For temporary registration, any listed region gets grzEdit1 and the second
                // document group together. There is no NewOrNot test here. This list has fewer
                // codes than the CarRegistrationMain list (for instance 18, 47 and 69 are absent),
                // so those regions add nothing in this case.
                if (_viewModel.Model.ServiceCode == "TempCarRegistration")
                {
                    if (Current.RegionCode == 48
                        || Current.RegionCode == 31
                        || Current.RegionCode == 44
                        || Current.RegionCode == 50
                        || Current.RegionCode == 35
                        || Current.RegionCode == 24
                        || Current.RegionCode == 58
                        || Current.RegionCode == 73
                        || Current.RegionCode == 62
                        || Current.RegionCode == 25
                        || Current.RegionCode == 56
                        || Current.RegionCode == 28
                        || Current.RegionCode == 36
                        || Current.RegionCode == 39
                        || Current.RegionCode == 29)
                    {
                        grzEdit1.SetMandatory();
                        specialDocumentSerieEdit2.SetMandatory();
                        specialDocumentNumberEdit2.SetMandatory();
                        autoCompleteEdit15.SetMandatory();
                        currentDateEdit5.SetMandatory();
                    }
                }

                // In the leasing case, buttonEdit4 and addressControl4 become mandatory for every
                // listed region. Only region 24 also gets the first document group, and the second
                // group still depends on NewOrNot equalling 2, as in the main registration rule.
                if (_viewModel.Model.ServiceCode == "CarRegistrationLeasing")
                {
                    if (Current.RegionCode == 48
                        || Current.RegionCode == 31
                        || Current.RegionCode == 44
                        || Current.RegionCode == 50
                        || Current.RegionCode == 35
                        || Current.RegionCode == 24
                        || Current.RegionCode == 58
                        || Current.RegionCode == 36
                        || Current.RegionCode == 39
                        || Current.RegionCode == 29)
                    {
                        if (Current.RegionCode == 24)
                        {
                            specialDocumentSerieEdit1.SetMandatory();
                            specialDocumentNumberEdit1.SetMandatory();
                            autoCompleteEdit14.SetMandatory();
                            currentDateEdit4.SetMandatory(); 
                        }

                        buttonEdit4.SetMandatory();
                        addressControl4.SetMandatory();

                        if (_viewModel.Model.NewOrNot == 2)
                        {
                            specialDocumentSerieEdit2.SetMandatory();
                            specialDocumentNumberEdit2.SetMandatory();
                            autoCompleteEdit15.SetMandatory();
                            currentDateEdit5.SetMandatory(); 
                        }
                    }
                }

                // For edits, any listed region gets grzEdit1 and both document groups, the second
                // group first and then the first, with no further test.
                if (_viewModel.Model.ServiceCode == "CarRegistrationEdit")
                {
                    if (Current.RegionCode == 48
                        || Current.RegionCode == 31
                        || Current.RegionCode == 44
                        || Current.RegionCode == 50
                        || Current.RegionCode == 35
                        || Current.RegionCode == 24
                        || Current.RegionCode == 58
                        || Current.RegionCode == 73
                        || Current.RegionCode == 62
                        || Current.RegionCode == 25
                        || Current.RegionCode == 56
                        || Current.RegionCode == 28
                        || Current.RegionCode == 36
                        || Current.RegionCode == 39
                        || Current.RegionCode == 47
                        || Current.RegionCode == 29
                        || Current.RegionCode == 69)
                    {
                        grzEdit1.SetMandatory();
                        specialDocumentSerieEdit2.SetMandatory();
                        specialDocumentNumberEdit2.SetMandatory();
                        autoCompleteEdit15.SetMandatory();
                        currentDateEdit5.SetMandatory();

                        specialDocumentSerieEdit1.SetMandatory();
                        specialDocumentNumberEdit1.SetMandatory();
                        autoCompleteEdit14.SetMandatory();
                        currentDateEdit4.SetMandatory();
                    }
                }

                // Same fields as the edit case, but the region list leaves out 69. A duplicate in
                // region 69 therefore adds nothing beyond the common mandatory set.
                if (_viewModel.Model.ServiceCode == "CarRegistrationDuplicate")
                {
                    if (Current.RegionCode == 48
                        || Current.RegionCode == 31
                        || Current.RegionCode == 44
                        || Current.RegionCode == 50
                        || Current.RegionCode == 35
                        || Current.RegionCode == 24
                        || Current.RegionCode == 58
                        || Current.RegionCode == 73
                        || Current.RegionCode == 62
                        || Current.RegionCode == 25
                        || Current.RegionCode == 56
                        || Current.RegionCode == 28
                        || Current.RegionCode == 36
                        || Current.RegionCode == 39
                        || Current.RegionCode == 47
                        || Current.RegionCode == 29)
                    {
                        grzEdit1.SetMandatory();
                        specialDocumentSerieEdit2.SetMandatory();
                        specialDocumentNumberEdit2.SetMandatory();
                        autoCompleteEdit15.SetMandatory();
                        currentDateEdit5.SetMandatory();

                        specialDocumentSerieEdit1.SetMandatory();
                        specialDocumentNumberEdit1.SetMandatory();
                        autoCompleteEdit14.SetMandatory();
                        currentDateEdit4.SetMandatory();
                    }
                }

                // From here the service-code tests form one if/else-if chain, so at most one of
                // these branches runs. It is still independent of the separate if blocks above.
                // Most branches apply only to region 18, and they differ in which document group
                // goes with grzEdit1.
                if (_viewModel.Model.ServiceCode == "CarRegistrationDuplicateSvr")
                {
                    if (Current.RegionCode == 18)
                    {
                        grzEdit1.SetMandatory();
                        specialDocumentSerieEdit2.SetMandatory();
                        specialDocumentNumberEdit2.SetMandatory();
                        autoCompleteEdit15.SetMandatory();
                        currentDateEdit5.SetMandatory();
                    }
                }
                else if (_viewModel.Model.ServiceCode == "CarRegistrationDuplicatePsm")
                {
                    if (Current.RegionCode == 18)
                    {
                        grzEdit1.SetMandatory();
                        specialDocumentSerieEdit1.SetMandatory();
                        specialDocumentNumberEdit1.SetMandatory();
                        autoCompleteEdit14.SetMandatory();
                        currentDateEdit4.SetMandatory();
                    }
                }
                else if (_viewModel.Model.ServiceCode == "CarTransit")
                {
                    if (Current.RegionCode == 18)
                    {
                        specialDocumentSerieEdit2.SetMandatory();
                        specialDocumentNumberEdit2.SetMandatory();
                        autoCompleteEdit15.SetMandatory();
                        currentDateEdit5.SetMandatory();
                    }
                }
                else if (_viewModel.Model.ServiceCode == "CarReferenceDeregistration")
                {
                    if (Current.RegionCode == 18)
                    {
                        specialDocumentSerieEdit2.SetMandatory();
                        specialDocumentNumberEdit2.SetMandatory();
                        autoCompleteEdit15.SetMandatory();
                        currentDateEdit5.SetMandatory();
                    }
                }
                else if (_viewModel.Model.ServiceCode == "CarRegistrationAggregate")
                {
                    if (Current.RegionCode == 48
                        || Current.RegionCode == 31
                        || Current.RegionCode == 44
                        || Current.RegionCode == 18
                        || Current.RegionCode == 50
                        || Current.RegionCode == 35
                        || Current.RegionCode == 24
                        || Current.RegionCode == 58
                        || Current.RegionCode == 36
                        || Current.RegionCode == 39
                        || Current.RegionCode == 29)
                    {
                        grzEdit1.SetMandatory();
                        specialDocumentSerieEdit2.SetMandatory();
                        specialDocumentNumberEdit2.SetMandatory();
                        autoCompleteEdit15.SetMandatory();
                        currentDateEdit5.SetMandatory();

                        specialDocumentSerieEdit1.SetMandatory();
                        specialDocumentNumberEdit1.SetMandatory();
                        autoCompleteEdit14.SetMandatory();
                        currentDateEdit4.SetMandatory();
                    }
                }
                else if (_viewModel.Model.ServiceCode == "CarDeregistration")
                {
                    if (Current.RegionCode == 48
                        || Current.RegionCode == 31
                        || Current.RegionCode == 44
                        || Current.RegionCode == 18
                        || Current.RegionCode == 50
                        || Current.RegionCode == 35
                        || Current.RegionCode == 24
                        || Current.RegionCode == 58
                        || Current.RegionCode == 73
                        || Current.RegionCode == 62
                        || Current.RegionCode == 25
                        || Current.RegionCode == 56
                        || Current.RegionCode == 28
                        || Current.RegionCode == 36
                        || Current.RegionCode == 39
                        || Current.RegionCode == 47
                        || Current.RegionCode == 29
                        || Current.RegionCode == 69)
                    {
                        grzEdit1.SetMandatory();
                        specialDocumentSerieEdit2.SetMandatory();
                        specialDocumentNumberEdit2.SetMandatory();
                        autoCompleteEdit15.SetMandatory();
                        currentDateEdit5.SetMandatory();

                        specialDocumentSerieEdit1.SetMandatory();
                        specialDocumentNumberEdit1.SetMandatory();
                        autoCompleteEdit14.SetMandatory();
                        currentDateEdit4.SetMandatory();
                    }
                }
            }

            #endregion

            #region Акт приемки-передачи

            // Only in region 50 does layoutControlItem8 get the caption "Акт приемки-передачи";
            // other regions keep the existing text.
            if (Current.RegionCode == 50)
            {
                layoutControlItem8.Text = "Акт приемки-передачи";
            }

            #endregion

            #region ФНС

            // Both branches set xtraTabPage9 explicitly, so its visibility never depends on its
            // previous state. It is shown only for region 24 statements whose NotFromPortal is
            // exactly true.
            if (Current.RegionCode == 24
                && _viewModel.Model.NotFromPortal == true)
            {
                xtraTabPage9.PageVisible = true;
            }
            else
            {
                xtraTabPage9.PageVisible = false;
            }

            #endregion

            // Subscribes the form's close handler. This runs on every call to this method, and
            // each call adds another subscription.
            FormClosed += EPGUCarRegistrationStatementEditWinForm_FormClosed;

            #region Залог и Лизинг

            // When the service code appears in EPGUServiceCodeConsts.RegistrationList, the chained
            // assignment sets all four leasing and mortgage status items to Never. It also hides
            // their group and shows emptyConstraint in its place. For other codes, nothing in this
            // region changes.
            if (EPGUServiceCodeConsts.RegistrationList.Any(x => x == _viewModel.Model.ServiceCode))
            {
                liLabelStatusLeasing.Visibility =
                    liImageStatusLeasing.Visibility =
                        liLabelStatusMortgage.Visibility = liImageStatusMortgage.Visibility =
                            DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                lcgMortgageLeasing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptyConstraint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            #endregion

            #region ФНС

            // RegionCode is cast to int to match the element type of ListFnsDivision. The group is
            // shown only for a non-physical statement in a listed region. There is no else branch,
            // so otherwise lgFnsDivision keeps whatever visibility it already had.
            if (AllowUseSMEV.ListFnsDivision.Contains((int)Current.RegionCode) && !_viewModel.Model.IsPhysical)
            {
                lgFnsDivision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            #endregion
            
            // Assigning DocumentText makes the browser control render the CustomAttributes string
            // as an HTML document.
            webBrowser1.DocumentText = _viewModel.Model.CustomAttributes;

            // Returns the same instance the bindings, item controls, buttons control and
            // collection-change handler already hold, so the caller and the form share one view
            // model.
            return _viewModel;
        }
    }
}
