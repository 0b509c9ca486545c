/*
 * Edit form for one EPGUCheckupCar record. CreateEditViewModel builds the view model, points the
 * two designer binding sources at the model and the view model, and sets read-only mode.
 * SetVisible then hides or shows layout items according to Current.RegionCode. The form is also
 * the view the view model calls back into: it supplies picker forms for marks and insurance
 * companies and exposes methods that switch document-field input masks. The two ButtonEdit
 * handlers forward clicks to the view model, so they rely on CreateEditViewModel having run first.
 */
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.NSI.WinForms;
using IS.GTNExpert.Platform.Common.Delegates;
using DevExpress.XtraEditors.Controls;
using IS.GTNExpert.Platform.DAL.Common;
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCheckupCarEditWinForm : FakeEPGUCheckupCarEditWinForm, IEPGUCheckupCarEditView
    {
        #region Fields
        /// <summary>
        /// Supplied by the caller at construction and invoked on every read of
        /// SelectInsuranceCompanyDataForm to produce a picker form.
        /// </summary>
        private OpenInsuranceCompanyFormDelegate _openInsuranceCompanyFormDelegate;
        /// <summary>
        /// Parent statement's view model, taken from properties[0]. SetVisible reads its
        /// Model.NotFromPortal for region codes 48, 73, 62, 28 and 25, so it must be assigned
        /// before SetVisible runs.
        /// </summary>
        private EPGUCarCheckupStatementEditViewModel _ePGUCarCheckupStatementEditViewModel;
        #endregion Fields

        #region Constructor
        /// <summary>
        /// InitializeComponent runs first so the designer controls exist; the delegate is only
        /// stored here and not called yet.
        /// </summary>
        public EPGUCheckupCarEditWinForm(OpenInsuranceCompanyFormDelegate del)
        {
            InitializeComponent();
            _openInsuranceCompanyFormDelegate = del;
        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// Holds the same EPGUCheckupCarEditViewModel that CreateEditViewModel returns, typed as
        /// object, so every use casts it back. It stays null until CreateEditViewModel has run.
        /// </summary>
        private object _viewModel;

        /// <summary>
        /// properties must hold an EPGUCarCheckupStatementEditViewModel at index 0. An empty array
        /// throws IndexOutOfRangeException and another type throws InvalidCastException, both after
        /// the new view model is already stored in _viewModel.
        /// </summary>
        protected override IAbstractEditViewModel<EPGUCheckupCar> CreateEditViewModel(ExecuteType executeType, EPGUCheckupCar item, object[] properties)
        {
            var result = new EPGUCheckupCarEditViewModel(executeType, item, this, properties);
            _viewModel = result;

            _ePGUCarCheckupStatementEditViewModel = (EPGUCarCheckupStatementEditViewModel)properties[0];

            editFormButtonsControl1.ViewModel = result;

            // The designer set both binding sources to types only. Assigning instances here makes
            // the controls' EditValue and ViewModel bindings read and write the real model and
            // view model.
            modelBindingSource.DataSource = result.Model;
            viewModelBindingSource.DataSource = result;
            // IsReadOnly is mapped to DevExpress's three-state DefaultBoolean. It is set on the
            // whole layout control, so it covers every editor placed inside it.
            layoutControl3.OptionsView.IsReadOnly = result.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            // Must come after _ePGUCarCheckupStatementEditViewModel is assigned above, because
            // several region branches dereference it.
            SetVisible(result);
            return result;
        }
        /// <summary>
        /// Applies region-specific visibility once per view model. The first five if blocks are
        /// independent, and more than one can match. From the region 48/39 test onward, only one
        /// branch of the if/else-if chain runs. Items are only switched to Never or Always, so an
        /// unlisted region keeps the designer defaults, where the OriginFactory, Color, EngineModel
        /// and layoutControlItem30 items start hidden. The parameter shadows the _viewModel field;
        /// at the call in CreateEditViewModel both refer to the same object.
        /// </summary>
        public void SetVisible(object _viewModel)
        {
            if (Current.RegionCode == 58)
            {
                layoutGroupPsm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (Current.RegionCode == 76)
            {
                layoutGroupPsm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopySvr.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopyOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liYear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (Current.RegionCode == 54 || Current.RegionCode == 45 || Current.RegionCode == 36)
            {
                liVIN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liWorkNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liEngineNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liKPPNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liMainAxleNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liOtherAxleNumbers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupPsm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopySvr.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopyOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liYear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (Current.RegionCode == 44 || Current.RegionCode == 29 )
            {
                liVIN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liWorkNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liEngineNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liKPPNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liMainAxleNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liOtherAxleNumbers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupPsm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liYear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if(Current.RegionCode == 26)
            {
                liVIN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liWorkNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liEngineNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liKPPNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liMainAxleNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liOtherAxleNumbers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupPsm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liYear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // && binds tighter than ||, so this reads (region 48 and NotFromPortal == false) or
            // region 39. Region 39 enters regardless of NotFromPortal. Region 48 with
            // NotFromPortal true falls through to the else-if tests, none of which match 48, so no
            // further items change.
            if (Current.RegionCode == 48 && _ePGUCarCheckupStatementEditViewModel.Model.NotFromPortal == false || Current.RegionCode == 39)
            { 
                layoutGroupPsm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopySvr.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopyOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
               
                // The OSAGO group is hidden only when all five OSAGO fields of the car model are
                // null. A single filled field, for example only OsagoEndDate, keeps it visible.
                // The three nested ifs act as one AND of the five checks.
                if( ((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoSerie == null && ((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoNumber == null)
                {
                    if(((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoStartDate == null)
                    {
                        if(((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoEndDate == null && ((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoInsuranceCompany == null )
                        {
                            layoutGroupOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                }
                    // Reveals the OriginFactory and Color items, which the designer starts hidden.
                    // This runs whether or not the OSAGO group was hidden.
                    layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else if (Current.RegionCode == 73 || Current.RegionCode == 62 || Current.RegionCode == 28)
            {
                layoutGroupPsm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopySvr.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopyOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
               
                // Unlike the 48/39 branch, the NotFromPortal test is part of this condition. When
                // NotFromPortal is true, the OSAGO group stays visible here even if every OSAGO
                // field is null.
                if(_ePGUCarCheckupStatementEditViewModel.Model.NotFromPortal == false && ((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoSerie == null && ((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoNumber == null)
                {
                    if(((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoStartDate == null)
                    {
                        if(((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoEndDate == null && ((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoInsuranceCompany == null )
                        {
                            layoutGroupOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                }
                liYear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liVIN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liWorkNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liEngineNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liKPPNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liMainAxleNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liOtherAxleNumbers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (Current.RegionCode == 25)
            {
                layoutGroupPsm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
               
                if(_ePGUCarCheckupStatementEditViewModel.Model.NotFromPortal == false && ((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoSerie == null && ((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoNumber == null)
                {
                    if(((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoStartDate == null)
                    {
                        if(((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoEndDate == null && ((EPGUCheckupCarEditViewModel)_viewModel).Model.OsagoInsuranceCompany == null )
                        {
                            layoutGroupOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                }
                liYear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liVIN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liWorkNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liEngineNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liKPPNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liMainAxleNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liOtherAxleNumbers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopySvr.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (Current.RegionCode == 46)
            {
                // Hides VIN, transmission and both axle items but keeps the work and engine number
                // items, which the broader branches above hide.
                liVIN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liKPPNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liMainAxleNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liOtherAxleNumbers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupPsm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopySvr.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopyOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (Current.RegionCode == 47)
            {
                // Within the PSM and SVR groups, only the series and number items stay visible;
                // the image, issuer and issue-date items are hidden. The EngineModel and Color
                // items, hidden by default, are revealed.
                liVIN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopySvr.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem31.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            else if (Current.RegionCode == 69)
            {
                // Keeps the PSM group but hides its image item. OSAGO is hidden here regardless of
                // whether its fields hold values.
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopySvr.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopyOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else if (Current.RegionCode == 59)
            {
                // Close to region 47: this branch also hides the other-axle item, keeps both
                // issue-date items, and reveals the OriginFactory item as well as Color and
                // EngineModel.
                liVIN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liOtherAxleNumbers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupOsago.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutGroupMedical.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                liPhotocopySvr.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem31.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } 
        }
        #endregion Methods

        /// <summary>
        /// Mark's ButtonEdit button forwards to the view model. _viewModel is null before
        /// CreateEditViewModel, and the cast-and-call would then throw NullReferenceException.
        /// </summary>
        private void buttonEdit1_ButtonClick_1(object sender, ButtonPressedEventArgs e)
        {
            ((EPGUCheckupCarEditViewModel)_viewModel).SelectMark();
        }

        #region IEPGUCheckupCarEditView Members
        /// <summary>
        /// Each read creates a new MarkDataWinForm instance.
        /// </summary>
        IExecutableDataForm<Mark> IEPGUCheckupCarEditView.SelectMarkDataForm
        {
            get { return new MarkDataWinForm(); }
        }
        IExecutableDataForm<InsuranceCompany> IEPGUCheckupCarEditView.SelectInsuranceCompanyDataForm
        {
            // Calls the constructor's delegate on each read and casts the result. A delegate
            // returning anything other than an IExecutableDataForm<InsuranceCompany> causes an
            // InvalidCastException here.
            get { return (IExecutableDataForm<InsuranceCompany>)_openInsuranceCompanyFormDelegate(); }
        }
        #endregion
      
        /// <summary>
        /// Applies Car.GrzMask as a regex mask to the registration-number editor, replacing the
        /// designer's initial pattern. Together with DeleteMaskFromGrz, it switches this editor
        /// between masked and free input.
        /// </summary>
        public void SetMaskToGrz()
        {
            grzEdit1.Properties.Mask.EditMask = Car.GrzMask;
            grzEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }
        /// <summary>
        /// Only MaskType is reset and EditMask keeps its pattern, so setting MaskType back to RegEx
        /// alone would re-enable the previous mask.
        /// </summary>
        public void DeleteMaskFromGrz()
        {
            grzEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        /// <summary>
        /// Has the same precondition as the mark button: it depends on _viewModel being set by
        /// CreateEditViewModel.
        /// </summary>
        private void buttonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ((EPGUCheckupCarEditViewModel)_viewModel).SelectInsuranceCompany();
        }

        /// <summary>
        /// Each DeleteMaskFrom method below turns off one editor's mask by setting MaskType to None
        /// and leaves EditMask intact. Within this form, only the registration-number mask has a
        /// method that switches it back on.
        /// </summary>
        public void DeleteMaskFromPsm()
        {
            specialDocumentSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromPsmNumber()
        {
            specialDocumentNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromSvr()
        {
            specialDocumentSerieEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromSvrNumber()
        {
            specialDocumentNumberEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromOsago()
        {
            osagoSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromOsagoNumber()
        {
            osagoNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }
    }
}
