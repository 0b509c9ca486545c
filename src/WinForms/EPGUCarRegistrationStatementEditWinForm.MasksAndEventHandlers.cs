/*
 * Part of the car registration statement edit form that the view model drives through the view
 * interface. It toggles input masks, supplies fresh or delegate-built dialog forms, and forwards
 * button and checkbox events to _viewModel. It also rearranges the layout by registration kind
 * (NewOrNot) and Current.RegionCode, and shows hints for aggregate and special document fields.
 * The state it shares is _viewModel, its Model, the toolTip controller and the layout items.
 * SetVisibleNewOrNot and the checkEdit2/checkEdit3 handlers call into each other, so the method
 * detaches a handler while it sets the box itself, and the fromSetVisible flag gates the final
 * SetVisible call.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.NSI.WinForms;

#endregion

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    ///   Представление редактирования информации о транспортном средстве для связи со СМЭВ.
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView
    {
        /// <summary>
        /// Each DeleteMaskFrom* method sets the mask type to None, so its editor accepts free text.
        /// The mask stays off until something assigns a mask type again.
        /// </summary>
        public void DeleteMaskFromPaymentSum()
        {
            dataTextEdit16.Properties.Mask.MaskType = MaskType.None;
        }

        public void DeleteMaskFromYear()
        {
            dataTextEdit20.Properties.Mask.MaskType = MaskType.None;
        }

  

        /// <summary>
        /// EditMask is assigned before MaskType switches to RegEx, so the regular expression from
        /// Car.GrzMask is already in place when the editor starts enforcing it.
        /// </summary>
        public void SetMaskToGrz()
        {
            grzEdit1.Properties.Mask.EditMask = Car.GrzMask;
            grzEdit1.Properties.Mask.MaskType = MaskType.RegEx;
        }

        /// <summary>
        /// Turns off the regular-expression mask set by SetMaskToGrz. The EditMask text is left as
        /// it is, so setting the type back to RegEx restores the same pattern.
        /// </summary>
        public void DeleteMaskFromGrz()
        {
             grzEdit1.Properties.Mask.MaskType = MaskType.None;
        }

        public void DeleteMaskFromPsm()
        {
            specialDocumentSerieEdit2.Properties.Mask.MaskType = MaskType.None;
        }

        public void DeleteMaskFromPsmNumber()
        {
            specialDocumentNumberEdit2.Properties.Mask.MaskType = MaskType.None;
        }

        public void DeleteMaskFromSvr()
        {
            specialDocumentSerieEdit1.Properties.Mask.MaskType = MaskType.None;
        }

        public void DeleteMaskFromSvrNumber()
        {
            specialDocumentNumberEdit1.Properties.Mask.MaskType = MaskType.None;
        }

        public void DeleteMaskFromOsago()
        {
            osagoSerieEdit1.Properties.Mask.MaskType = MaskType.None;
        }

        public void DeleteMaskFromOsagoNumber()
        {
            osagoNumberEdit1.Properties.Mask.MaskType = MaskType.None;
        }

        public void DeleteMaskFromSnils()
        {
            snilsEdit1.Properties.Mask.MaskType = MaskType.None;
        }

        /// <summary>
        /// Each read of this property builds a new form instance, so callers get an unused form
        /// every time and don't share state between openings.
        /// </summary>
        public IExecutableForm<EPGUOwnershipDocument> EditForm
        {
            get { return new EPGUOwnershipDocumentEditWinForm(); }
        }

        IExecutableForm<USMTInformationMessage> IEPGUCarRegistrationStatementEditView.USMTInformationMessageWinForm
        {
            get
            {
                return new USMTInformationMessageWinForm();
            }
        }

        IExecutableDataForm<Mark> IEPGUCarRegistrationStatementEditView.SelectMarkDataForm 
        {
            get { return new MarkDataWinForm(); }
        }

        IExecutableDataForm<OriginFactory> IEPGUCarRegistrationStatementEditView.SelectOriginFactoryDataForm
        {
            get { return new OriginFactoryDataWinForm();}
        }

        IExecutableDataForm<InsuranceCompany> IEPGUCarRegistrationStatementEditView.SelectInsuranceCompanyDataForm
        {
            // Calls the stored factory delegate on every read and casts its result. If the
            // delegate returns an object that doesn't implement this interface, the cast throws
            // InvalidCastException.
            get { return (IExecutableDataForm<InsuranceCompany>)_openInsuranceCompanyFormDelegate(); }
        }

        IExecutableDataForm<LeasingCompany> IEPGUCarRegistrationStatementEditView.SelectLeasingCompanyDataForm
        {
            get { return (IExecutableDataForm<LeasingCompany>)_openLeasingCompanyFormDelegate(); }    
        }

        /// <summary>
        /// Built the same way as the insurance and leasing selectors, through the delegate stored
        /// for the car info form, and cast to the expected form type on each read.
        /// </summary>
        IExecutableForm<CarView> IEPGUCarRegistrationStatementEditView.CarInfoForm
        {
            get { return (IExecutableForm<CarView>)_openCarInfoFormDelegate(); }
        }

        IExecutableForm<Stealing> IEPGUCarRegistrationStatementEditView.StealingForm
        {
            get
            {
                return (IExecutableForm<Stealing>)_openStealingFormDelegate();
            }
        }

        IExecutableForm<StealingSpecialDocument> IEPGUCarRegistrationStatementEditView.StealingSpecialDocumentEditForm
        {
            get
            {
                return (IExecutableForm<StealingSpecialDocument>)_openStealingSpecialDocumentFormDelegate();
            }
        }

        /// <summary>
        /// The button handlers here only forward the click to the view model; the view model then
        /// reads the selector form properties above to open the dialogs.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            _viewModel.SelectMark();
        }

        private void buttonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            _viewModel.SelectOriginFactory();
        }

        private void buttonEdit3_Click(object sender, EventArgs e)
        {
            _viewModel.SelectInsuranceCompany();
        }

        IExecutableDataForm<EngineModel> IEPGUCarRegistrationStatementEditView.SelectEngineModel
        {
            get { return new EngineModelDataWinForm(); }
        }

        /// <summary>
        /// The PGU identifier is shown by writing it straight into dataTextEdit17's edit value.
        /// </summary>
        public void SetPguId(string pguId)
        {
            dataTextEdit17.EditValue = pguId;
        }

        /// <summary>
        /// Необходимо обновить маску для DataTextEdit 3
        /// </summary>
        /// <param name="type">Идентификатор типа документа</param>
        public void UpdateMaskIdentityDocument(int type)
        {
            // The unit of work is disposed when the block ends. Only the mask text is copied out
            // of the loaded document type, and the mask type of dataTextEdit3 is left unchanged.
            using (var db = new UnitOfWork(false))
            {
                var identityDocumentType = new IdentityDocumentTypeDAO(db).GetByCode(type);
                dataTextEdit3.Properties.Mask.EditMask = identityDocumentType.Mask;
            }
        }
        /// <summary>
        /// Необходимо обновить маску для DataTextEdit 21 и 9
        /// </summary>
        public void UpdateMaskEmpoweredIdentityDocument()
        {
            using (var db = new UnitOfWork(false))
            {
                // Each null check ends the method quietly. With no view model, no model, or no
                // empty-valued EmpoweredIdentityDocumentType, neither mask changes, although the
                // unit of work is still opened and disposed.
                if (_viewModel != null)
                {
                    if (_viewModel.Model != null)
                    {
                        if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                        {
                            var identityDocumentType = new IdentityDocumentTypeDAO(db).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value);
                            // Both editors take the same mask, so dataTextEdit9 and dataTextEdit21
                            // always follow the one empowered document type held on the model.
                            dataTextEdit9.Properties.Mask.EditMask = identityDocumentType.Mask;
                            dataTextEdit21.Properties.Mask.EditMask = identityDocumentType.Mask;
                        }
                    }

                }
            }
        }

       

        /// <summary>
        /// Only three values of newOrNot are handled: null, 1 and 2. Any other value changes no
        /// layout and only reaches the final SetVisible call. Passing fromSetVisible as true skips
        /// that call and, in the code-76 main-service branch, keeps model values already set
        /// instead of overwriting them with defaults.
        /// </summary>
        public void SetVisibleNewOrNot(int? newOrNot, bool fromSetVisible)
        {
            //Если страница владельца не была заполнена оператором, нужно скрыть поля
            if (newOrNot == null)
            {
                // With no registration kind chosen, these four items are hidden and the four below
                // are shown. Groups 4 and 24 and items 5 and 122 get the opposite treatment from
                // the newOrNot == 1 branch.
                layoutControlItem223.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem121.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem88.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                

               
                layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem122.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // For region codes 35 and 46 neither group 38 nor tab page 5 is touched here, so
                // they keep whatever visibility they already had.
                if (Current.RegionCode != 35 && Current.RegionCode != 46)
                {
                    layoutControlGroup38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                
                if (Current.RegionCode != 35 && Current.RegionCode != 46)
                {
                    xtraTabPage5.PageVisible = true;
                }

               
                

            }
            else
            {

                //страница заполнялась
                if(newOrNot == 1)
                {
                    // Group 4 is hidden for every region code except the seven listed. For
                    // example, code 63 keeps its current visibility, while code 10 hides it.
                    if (Current.RegionCode != 25 && Current.RegionCode != 63 && Current.RegionCode != 56 &&
                        Current.RegionCode != 2 && Current.RegionCode != 46 && Current.RegionCode != 69 &&
                        Current.RegionCode != 59)
                    {
                        layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 
                    }
                    layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    if (Current.RegionCode != 69 && Current.RegionCode != 59)
                    {
                        layoutControlGroup24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    layoutControlItem122.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    // Code 35 keeps group 38, and codes 35 and 69 keep tab page 5. Every other
                    // code hides both.
                    if (Current.RegionCode != 35)
                    {
                        layoutControlGroup38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    if (Current.RegionCode != 35 && Current.RegionCode != 69)
                    {
                        xtraTabPage5.PageVisible = false;
                    }
               

                    // Setting Checked raises CheckedChanged. If the handler stayed attached,
                    // checkEdit2_CheckedChanged would set NewOrNot and call SetVisibleNewOrNot(1,
                    // false) again, re-entering this method. Detaching it for the assignment
                    // prevents that loop.
                    checkEdit2.CheckedChanged -= checkEdit2_CheckedChanged;
                    checkEdit2.Checked = true;
                    checkEdit2.CheckedChanged += checkEdit2_CheckedChanged;

                    //если страница заполнялась, а не со страницы совершения сделок, то включить обязательность заполнения полей
                    if (Current.RegionCode == 76 && _viewModel != null && _viewModel.Model.ServiceCode == "CarRegistrationMain")
                    {
                        // Item 91 is made visible before the other steps run.
                        // comboBoxEdit7_SelectedValueChanged checks this visibility to decide
                        // whether a purchase type selection reaches setPurchaseType.
                        layoutControlItem91.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        // When called with fromSetVisible false, the groups hidden earlier in this
                        // branch (38, item 5) are shown again. The purchase and import types are
                        // also reset to their default strings even if the model already held other
                        // values.
                        if (fromSetVisible == false)
                        {
                            layoutControlGroup38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlGroup20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            comboBoxEdit7.SelectedItem = "ТС приобретено в торгово-розничной сети или у изготовителя на территории Российской Федерации";
                            if (_viewModel != null)
                            {
                                _viewModel.Model.PurchaseType = "ТС приобретено в торгово-розничной сети или у изготовителя на территории Российской Федерации";
                                _viewModel.Model.ImportType = "до 01.09.2001 г.";
                            }

                        }
                        else
                        {
                            // When called with fromSetVisible true, defaults are filled in only
                            // where the model values are still null. The stored import and
                            // purchase types are then pushed back to the editors through
                            // setImportType and setPurchaseType.
                            if (_viewModel != null)
                            {
                                if (_viewModel.Model.PurchaseType == null)
                                {
                                    comboBoxEdit7.SelectedItem = "ТС приобретено в торгово-розничной сети или у изготовителя на территории Российской Федерации";
                                    _viewModel.Model.PurchaseType = "ТС приобретено в торгово-розничной сети или у изготовителя на территории Российской Федерации";
                                }
                                if (_viewModel.Model.ImportType == null)
                                {
                                    _viewModel.Model.ImportType = "до 01.09.2001 г.";
                                }
                                setImportType(_viewModel.Model.ImportType);
                                if (_viewModel.Model.ImportType != "ТС приобретено в торгово-розничной сети или у изготовителя на территории Российской Федерации")
                                {
                                    setPurchaseType(_viewModel.Model.PurchaseType);
                                }
                            }
                            
                        }
                    }
                }//первичная регистрация
                else if(newOrNot == 2)
                {
                    // Group 4 is shown unless all three conditions hold: code 47, a view model,
                    // and the temporary admission service. With the
                    // CarRegistrationTemporaryAdmission service under code 47 it is hidden.
                    if (Current.RegionCode != 47 || _viewModel == null ||
                        _viewModel.Model.ServiceCode != "CarRegistrationTemporaryAdmission")
                    {
                        layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    if (Current.RegionCode != 39)
                    {
                        layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    layoutControlGroup24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    if (Current.RegionCode != 39 && Current.RegionCode != 54 && Current.RegionCode != 45)
                    {
                        layoutControlItem122.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }

                    // Order matters here. Group 38 is first shown for every code except 35 and 46,
                    // then the code-47 temporary admission check below hides it again, so the
                    // later check wins for that case.
                    if (Current.RegionCode != 35 && Current.RegionCode != 46)
                    {
                        layoutControlGroup38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }

                    if (Current.RegionCode == 47 && _viewModel != null && _viewModel.Model.ServiceCode == "CarRegistrationTemporaryAdmission")
                    {
                        layoutControlGroup38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    if (Current.RegionCode != 35 && Current.RegionCode != 46)
                    {
                        xtraTabPage5.PageVisible = true;
                    }
                    

                    // Same guard as for checkEdit2. Without it, checking the box would fire
                    // checkEdit3_CheckedChanged and call back into this method with newOrNot 2.
                    checkEdit3.CheckedChanged -= checkEdit3_CheckedChanged;
                    checkEdit3.Checked = true;
                    checkEdit3.CheckedChanged += checkEdit3_CheckedChanged;

                    //если страница заполнялась, а не со страницы совершения сделок, то включить обязательность заполнения полей

                    if (_viewModel != null)
                    {
                        // Comparing with true also treats a null NotFromPortal as false. The four
                        // special document fields become mandatory only for statements not from
                        // the portal, and never under code 46.
                        if (_viewModel.Model.NotFromPortal == true && Current.RegionCode != 46)
                        {
                            MdiManager.SetMandatory(specialDocumentSerieEdit2);
                            MdiManager.SetMandatory(specialDocumentNumberEdit2);
                            MdiManager.SetMandatory(currentDateEdit5);
                            MdiManager.SetMandatory(autoCompleteEdit15);
                        }
                    }

                    // For code 76 with the main service, items 91 and 92 are hidden. This undoes
                    // the purchase type item that the newOrNot == 1 branch shows, while groups 11,
                    // 20 and 14 stay visible in both branches.
                    if (Current.RegionCode == 76 && _viewModel != null && _viewModel.Model.ServiceCode == "CarRegistrationMain")
                    {
                        layoutControlItem91.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItem92.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlGroup20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlGroup14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }

            }
            // Passing fromSetVisible true skips this re-layout, so a caller that goes on to run
            // SetVisible itself does not trigger it from here.
            if(_viewModel != null && fromSetVisible == false)
            {
                SetVisible(_viewModel);
            }
        }

        /// <summary>
        /// Only the transition to checked does anything, and unchecking is ignored. _viewModel is
        /// used without a null check, so the box must not change before a view model is attached.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {

            if (checkEdit2.Checked)
            {
                _viewModel.Model.NewOrNot = 1;
                
                //для регионов "Мурманская", "Чукотка", "Хабаровская" -  первичная регистрация есть только в отдельной форме,
                //эта галка тоже присутствует для формирования печатных форм.
                if (Current.RegionCode != 25 && Current.RegionCode != 63 && Current.RegionCode != 69)
                {
                    SetVisibleNewOrNot(1, false);
                }
            }

        }

        /// <summary>
        /// Mirrors checkEdit2_CheckedChanged with registration kind 2 and the same region code
        /// exclusions.
        /// </summary>
        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit3.Checked)
            {
                _viewModel.Model.NewOrNot = 2;
                
                //для регионов "Мурманская", "Чукотка", "Хабаровская" -  первичная регистрация есть только в отдельной форме,
                //эта галка тоже присутствует для формирования печатных форм.
                if (Current.RegionCode != 25 && Current.RegionCode != 63 && Current.RegionCode != 69)
                {
                    SetVisibleNewOrNot(2, false);
                }
            }
        }

        private void buttonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            _viewModel.SelectLeasingCompany();
        }

        private void tePayment_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void teFNSPL_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void teFNSUL_EditValueChanged_1(object sender, EventArgs e)
        {

        }

        private void teCertificate_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both buttons call the same FillByExisting operation and differ only in the boolean
        /// passed, true here and false for btnAddExisting2. Nothing happens while no view model is
        /// attached.
        /// </summary>
        private void btnAddExisting_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.FillByExisting(true);
            }
        }

        private void btnAddExisting2_Click(object sender, EventArgs e)
        {
            if(_viewModel!=null)
            {
                _viewModel.FillByExisting(false);
            }
        }

        private void teDeclaration_EditValueChanged(object sender, EventArgs e)
        {

        }


        //метод для отображения подсказки
        public void SetVisibleToolTip(Control control, string text)
        {
            
            // A new ToolTip is created on each call with every delay at zero, so the balloon
            // appears immediately instead of waiting for hover timing.
            var toolTip1 = new ToolTip
            {
                AutomaticDelay = 0,
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                IsBalloon = true


            };
            toolTip1.SetToolTip(control, text);
            // The balloon is placed at the control's right edge and top, and disappears after 5000
            // ms. For example, a control at X = 100, Y = 40 with Width 120 gets its balloon at
            // (220, 40).
            toolTip1.Show(text, this, new Point(control.Location.X + control.Width, control.Location.Y), 5000);

        }

        /// <summary>
        /// Controls.Find searches all nested child controls and returns an array. If no control has
        /// that name the array is empty, and indexing element 0 throws IndexOutOfRangeException.
        /// With duplicate names, the first match found is returned.
        /// </summary>
        public Control GetControlByName(string name)
        {
            var neededControls = Controls.Find(name, true);
            return neededControls[0];
        }

        /// <summary>
        /// Each aggregate type selects one car number editor: 1→carNumberEdit2, 2→carNumberEdit5,
        /// 3→carNumberEdit4, 4→carNumberEdit3, 5→carNumberEdit6, 6→carNumberEdit1. Any other value
        /// returns before existing hints are cleared, so a previous hint stays.
        /// </summary>
        public void ShowAggregateToolTip(string text, long aggregateType)
        {
            //determining which object to show tooltip.
            Control control = null;
            switch (aggregateType)
            {
                case 1:
                    control = carNumberEdit2;
                    break;

                case 2:
                    control = carNumberEdit5;
                    break;

                case 3:
                    control = carNumberEdit4;
                    break;

                case 4:
                    control = carNumberEdit3;
                    break;

                case 5:
                    control = carNumberEdit6;
                    break;

                case 6:
                    control = carNumberEdit1;
                    break;

                default:
                    return;
            }

            //disable old tooltips
            ToolTipsDisable();

            //show new tooltip

            toolTip.SetToolTip(control, text);
            // Old client controls are removed from the shared toolTip controller first, so at most
            // one editor keeps a registered hint after this call.
            toolTip.ShowHint(text, control, ToolTipLocation.TopCenter);
        }

        /// <summary>
        /// Only special document types 11 and 18 have an editor: specialDocumentNumberEdit1 and
        /// specialDocumentNumberEdit2. Any other type leaves the current hints as they are.
        /// </summary>
        public void ShowSpecialDocumentToolTip(string text, long specialDocumentType)
        {
            //determining which object to show tooltip.
            Control control = null;
            switch (specialDocumentType)
            {
                case 11:
                    control = specialDocumentNumberEdit1;
                    break;
                case 18:
                    control = specialDocumentNumberEdit2;
                    break;
                default:
                    return;
            }

            //disable old tooltips.
            ToolTipsDisable();

            //show new tooltip.
            toolTip.SetToolTip(control, text);
            toolTip.ShowHint(text, control, ToolTipLocation.TopCenter);
        }


        /// <summary>
        /// The eight controls removed here are exactly the targets of the two switches above. Any
        /// new tooltip target added to them must also be added here, or its hint would survive the
        /// next ShowAggregateToolTip or ShowSpecialDocumentToolTip call.
        /// </summary>
        private void ToolTipsDisable()
        {
            //здесь прописываем каждый контрол в котором может быть тултип
            toolTip.RemoveClientControl(carNumberEdit1);
            toolTip.RemoveClientControl(carNumberEdit2);
            toolTip.RemoveClientControl(carNumberEdit3);
            toolTip.RemoveClientControl(carNumberEdit4);
            toolTip.RemoveClientControl(carNumberEdit5);
            toolTip.RemoveClientControl(carNumberEdit6);
            toolTip.RemoveClientControl(specialDocumentNumberEdit1);
            toolTip.RemoveClientControl(specialDocumentNumberEdit2);
        }

        /// <summary>
        /// Checking this box shows group 1 and hides group 22. It also clears the leasing start
        /// date, company, number and address on the model, plus the address control, so no leasing
        /// data is left once the other option is chosen.
        /// </summary>
        private void checkEdit9_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit9.Checked)
            {
                layoutControlGroup22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                if(_viewModel != null)
                {
                    _viewModel.Model.LeasingBeginDate = null;
                    _viewModel.Model.LeasingCompany = null;
                    _viewModel.Model.LeasingNumber = null;
                    _viewModel.LeasingAddress = null;
                    addressControl4.Value = null;
                }
                

            }
        }

        /// <summary>
        /// The opposite of checkEdit9: group 22 is shown and group 1 hidden, and the view model's
        /// ownership document collection is cleared.
        /// </summary>
        private void checkEdit10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit10.Checked)
            {
                layoutControlGroup22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if(_viewModel != null)
                {
                    _viewModel.ClearEPGUOwnershipDocumentCollection();
                }
                
            }
        }

        /// <summary>
        /// A null value leaves both boxes untouched. Otherwise the box being checked is set first,
        /// so its CheckedChanged handler runs and clears the other option's data. For example, true
        /// checks checkEdit10, which triggers ClearEPGUOwnershipDocumentCollection, then unchecks
        /// checkEdit9, whose handler does nothing because it acts only on checked.
        /// </summary>
        public void SetLeasingOrNot(bool? isLeasing)
        {
            if (isLeasing != null)
            {
                if (isLeasing == true)
                {
                    checkEdit10.Checked = true;
                    checkEdit9.Checked = false;
                }
                else
                {
                    checkEdit9.Checked = true;
                    checkEdit10.Checked = false;
                }
            }
        }

        /// <summary>
        /// Only the predefined Up-kind button runs the engine model selection command. Any other
        /// button on the combo is ignored here.
        /// </summary>
        private void dataComboBoxEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Up)
            {
                _viewModel.SelectEngineModelCommand.Execute(null);
            }
        }

        /// <summary>
        /// Both person buttons do the same thing and call ShowPerson only when a view model is
        /// attached.
        /// </summary>
        private void btnShowPerson_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.ShowPerson();
            }
        }

        private void btnShowPerson2_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.ShowPerson();
            }
        }

        private void dataTextEdit43_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Items 54 and 29 always share one visibility, so the INN and OGRNIP fields appear or
        /// disappear together.
        /// </summary>
        public void SetVisibleInnOgrnip(bool isVisible)
        {
            if (isVisible)
            {
                layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// The selection reaches setPurchaseType only while layoutControlItem91 is visible.
        /// SetVisibleNewOrNot sets it Always in the code-76 main-service registration branch and
        /// Never in the newOrNot 2 branch.
        /// </summary>
        private void comboBoxEdit7_SelectedValueChanged(object sender, EventArgs e)
        {
            
            var comboBoxEdit = (ComboBoxEdit)sender;
            if (layoutControlItem91.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                // A cleared selection passes null, which setPurchaseType passes over.
                setPurchaseType(comboBoxEdit.SelectedItem?.ToString());
            }
        }
    }
   
}
