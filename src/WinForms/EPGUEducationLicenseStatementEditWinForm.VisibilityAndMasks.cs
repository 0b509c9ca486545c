/*
 * Sets up the edit form for an education license statement and keeps its layout, masks and
 * required fields in step with the statement and the current region. CreateEditViewModel builds
 * the view model, passing the form itself in as its view, and binds the model, lookup collections
 * and education-info grid. It then sets read-only mode and calls SetVisible to hide or show layout
 * items by service code and region code. The public methods after it let code holding the form
 * re-bind office work, set the portal id, change masks, show tooltips and find controls.
 * _executeType must be stored before SetVisible runs, because SetVisible reads it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using SMEVServiceLicense;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUEducationLicenseStatementEditWinForm : FakeEPGUEducationLicenseStatementEditWinForm, IEPGUEducationLicenseStatementEditView
    {
        protected override IAbstractEditViewModel<EPGUEducationLicenseStatement> CreateEditViewModel(ExecuteType executeType, EPGUEducationLicenseStatement item, object[] properties)
        {
            // Stored first because SetVisible, called further down, checks it to decide whether a
            // saved record can be loaded from the database.
            _executeType = executeType;

            _viewModel = new EPGUEducationLicenseStatementEditViewModel(executeType, item, this, properties);
            // The view model is initialised before any binding source points at it or its Model,
            // so bound editors read the initialised values.
            _viewModel.SetInitialize();

            editFormButtonsControl1.ViewModel = _viewModel;

            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;

            // Устнавливаются свойства доступности полей в зависимости от режима выполнения
            layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            layoutControl3.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;


            layoutControl4.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            layoutControl2.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            // Layout visibility is decided before the lookup collections are bound, using the
            // service code and id already on the model.
            SetVisible(_viewModel);

            // The grid and the bar manager share one education-info view model, so toolbar
            // commands act on the rows the grid shows.
            dataGridControl1.ViewModel = _viewModel.EPGUEducationInfoDataViewModel;
            bmEducationInfo.ViewModel = _viewModel.EPGUEducationInfoDataViewModel;
            ePGUServiceTypeBindingSource.DataSource = _viewModel.EPGUServiceTypeCollection;
            juridicalActivityTypeBindingSource.DataSource = _viewModel.JuridicalActivityTypeCollection;
            identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;
            empoweredIdentityDocumentTypeBindingSource.DataSource = _viewModel.EmpoweredIdentityDocumentTypeCollection;
            inspectorateBindingSource.DataSource = _viewModel.InspectorateCollection;
            ePGUOfficeWorkBindingSource.DataSource = _viewModel.EPGUOfficeWorkCollection;

            // The unit of work is opened even when no lookup follows; the mask query only runs
            // when the statement carries an empowered identity document type.
            using (var unitOfWork = new UnitOfWork(false))
            {
                if (_viewModel != null && _viewModel.Model != null)
                {
                    if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        // The editor's mask is copied from the identity document type whose code
                        // matches the model's value, so entry follows that document's format.
                        dataTextEdit8.Properties.Mask.EditMask =
                            new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                    }
                }
            }

            // Only statements flagged as not coming from the portal get these six editors marked
            // as mandatory.
            if (_viewModel.Model.NotFromPortal == true)
            {
                MdiManager.SetMandatory(dataLookUpEdit3);
                MdiManager.SetMandatory(dataTextEdit4);
                MdiManager.SetMandatory(innEdit1);
                MdiManager.SetMandatory(ogrnEdit1);
                MdiManager.SetMandatory(addressControl1);
                MdiManager.SetMandatory(addressControl2);
            }

            // The GIS GMP payment item is hidden here whatever the region or service.
            lcGisGmpPayment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The FNS division group and the check tab are shown only when the current region is
            // in the SMEV FNS division list and the applicant is not a physical person; otherwise
            // they keep their designer state.
            if (SMEVServiceLicense.AllowUseSMEV.ListFnsDivision.Contains(Current.RegionCode) && _viewModel.Model.IsPhysical == false)
            {
                lgFnsDivision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                tabCheck.PageVisible = true;
            }

            return _viewModel;
        }

        /// <summary>
        /// Replaces the office-work source bound in CreateEditViewModel with the given view, so the
        /// lookup shows that list from then on.
        /// </summary>
        public void RefreshOfficeWork(ListCollectionView list)
        {
            ePGUOfficeWorkBindingSource.DataSource = list;
        }

        /// <summary>
        /// Chooses one of three branches by service code and region: EducationLicense in region 76,
        /// EducationLicenseAttestation in region 76, or EducationLicense in a fixed set of other
        /// regions. Any other combination leaves the designer layout unchanged.
        /// </summary>
        public void SetVisible(object _viewModel)
        {
            if (((EPGUEducationLicenseStatementEditViewModel)_viewModel).Model.ServiceCode == "EducationLicense" && Current.RegionCode == 76)
            {
                layoutControlItem37.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem39.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // In Create mode there is no saved row to read, so layoutControlGroup1 keeps its
                // designer visibility.
                if (_executeType != ExecuteType.Create)
                {
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        var item = new EPGUEducationLicenseStatementViewDAO(unitOfWork).GetById(((EPGUEducationLicenseStatementEditViewModel)_viewModel).Model.Id);
                        // A null OrderNumber hides the group, as does any value below 3. For
                        // example, 2 hides it and 3 shows it.
                        if (item.OrderNumber != null)
                        {
                            if (item.OrderNumber >= 3)
                            {
                                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            else
                            {
                                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                        else
                        {
                            layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                }

                // Both region 76 branches end with the top layout at a height of 185.
                layoutControl1.Height = 185;
            }
            else if (((EPGUEducationLicenseStatementEditViewModel)_viewModel).Model.ServiceCode == "EducationLicenseAttestation" && Current.RegionCode == 76)
            {
                layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem31.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem34.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem35.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Same rule as the EducationLicense branch above: the saved row's OrderNumber
                // decides layoutControlGroup1, and Create mode leaves it alone.
                if (_executeType != ExecuteType.Create)
                {
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        var item = new EPGUEducationLicenseStatementViewDAO(unitOfWork).GetById(((EPGUEducationLicenseStatementEditViewModel)_viewModel).Model.Id);
                        if (item.OrderNumber != null)
                        {
                            if (item.OrderNumber >= 3)
                            {
                                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            else
                            {
                                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                        else
                        {
                            layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                }

                layoutControl1.Height = 185;
            }
            else if (((EPGUEducationLicenseStatementEditViewModel)_viewModel).Model.ServiceCode == "EducationLicense")
            {
                // Each of these eight regions hides the same base items and groups; the checks
                // below then adjust height and items per region.
                if (Current.RegionCode == 48 || Current.RegionCode == 31 || Current.RegionCode == 50 || Current.RegionCode == 35 || Current.RegionCode == 24 || Current.RegionCode == 36 || Current.RegionCode == 39 || Current.RegionCode == 29)
                {
                    layoutControlItem40.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem31.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem63.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Region 50 skips this height; every region in the list gets its final height
                    // from the check on region 48 below.
                    if (Current.RegionCode != 50)
                    {
                        layoutControl1.Height = 160;
                    }
                    layoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    // Region 48 keeps layoutControlGroup13 and ends at a height of 150. The other
                    // seven regions hide that group and end at 120; for example, region 31 goes to
                    // 160 here and then to 120.
                    if (Current.RegionCode != 48)
                    {
                        layoutControlGroup13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControl1.Height = 120;
                    }
                    else
                    {
                        layoutControl1.Height = 150;
                    }

                    // Regions 36 and 29 swap layoutControlItem4 and group 12 for
                    // layoutControlItem72; region 24 below only hides item 4.
                    if (Current.RegionCode == 36 || Current.RegionCode == 29)
                    {
                        layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlGroup12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItem72.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }

                    if (Current.RegionCode == 24)
                    {
                        layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            }
        }

        /// <summary>
        /// Each read builds a new education-info edit form, so callers get a fresh instance every
        /// time.
        /// </summary>
        public IExecutableForm<EPGUEducationInfo> EditForm
        {
            get { return new EPGUEducationInfoEditWinForm(); }
        }

        public void SetPguId(string pguId)
        {
            // The portal id goes straight into the editor's value instead of being set on the
            // model.
            dataTextEdit1.EditValue = pguId;
        }

        /// <summary>
        /// Setting MaskType to None drops input masking on the payment sum editor; nothing in this
        /// form puts the mask back.
        /// </summary>
        public void DeleteMaskFromPaymentSum()
        {
            dataTextEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        /// <summary>
        /// Same lookup as in CreateEditViewModel. When the model has no document type, the mask
        /// already on the editor stays as it is.
        /// </summary>
        public void UpdateMaskEmpoweredIdentityDocument()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                if (_viewModel != null && _viewModel.Model != null)
                {
                    if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        dataTextEdit8.Properties.Mask.EditMask =
                            new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                    }
                }
            }
        }

        private void teFNSUL_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void tePayment_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void teRosreestr_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing if the view model has not yet been created by CreateEditViewModel.
        /// </summary>
        private void btnAddExisting_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.FillByExisting(false);
            }
        }

        public void SetVisibleToolTip(Control control, string text)
        {
            // Zero delays with a balloon style. The explicit Show below keeps the balloon visible
            // for 5000 ms at the right edge of the control, using the control's Location as the
            // offset within the form.
            ToolTip toolTip = new ToolTip { AutomaticDelay = 0, AutoPopDelay = 0, InitialDelay = 0, ReshowDelay = 0, IsBalloon = true};
            toolTip.SetToolTip(control, text);
            toolTip.Show(text, this, new Point(control.Location.X + control.Width, control.Location.Y), 5000);
        }

        public Control GetControlByName(string name)
        {
            // Searches all nested controls by name and returns the first match; if none matches,
            // indexing the empty array throws IndexOutOfRangeException.
            return Controls.Find(name, true)[0];
        }

        private void btnShowPerson_Click(object sender, EventArgs e)
        {
            // Like the add-existing button, this does nothing until a view model exists.
            if (_viewModel != null)
            {
                _viewModel.ShowPerson();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, then the base form
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
