/*
 * Backs the edit form for a technical estimation: it wires editor buttons and links to view model
 * commands and SMEV or payment dialogs, builds the view model, binds the model and lookup
 * collections to binding sources, and adapts the layout. The layout depends on whether the
 * applicant is physical, on the region code and on NotFromPortal. Identity document input masks
 * come from IdentityDocumentTypeDAO through a short-lived UnitOfWork, both when the view model is
 * created and later through the UpdateMask methods. The view model receives this form as its view,
 * so the public mask, visibility, tooltip and lookup-form members are what it can reach. Handlers
 * that use _viewModel without a null check require CreateEditViewModel to have run first.
 */
namespace IS.GTNExpert.UI.EPGU.WinForms
{
#region

    using System;
    using System.Data.Entity;
    using System.Drawing;
    using System.Windows.Data;
    using System.Windows.Forms;

    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout.Utils;

    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.Core.Data.Enum;
    using IS.GTNExpert.DAL.Common;
    using IS.GTNExpert.DAL.NSI;
    using IS.GTNExpert.Platform.Common;
    using IS.GTNExpert.Platform.Common.Delegates;
    using IS.GTNExpert.Platform.Core.Data;
    using IS.GTNExpert.Platform.Core.Data.Enum;
    using IS.GTNExpert.Platform.DAL.Common;
    using IS.GTNExpert.UI.Common;
    using IS.GTNExpert.UI.Common.ViewModels;
    using IS.GTNExpert.UI.Common.WinForms;
    using IS.GTNExpert.UI.EPGU.ViewModels;
    using IS.GTNExpert.UI.EPGU.Views;
    using IS.GTNExpert.UI.GISGMP.WinForms.GISGMPWinForms;
    using IS.GTNExpert.UI.NSI.WinForms;

#endregion

    /// <summary> Форма редактирования технического осмотра </summary>
    public partial class EPGUTechnicalEstimationEditWinForm : FakeEPGUTechnicalEstimationEditWinForm, IEPGUTechnicalEstimationEditView
    {
        #region Constructors and Destructors

        /// <summary>
        /// Stores the three form-opening delegates that CarInfoForm, StealingForm and
        /// SelectInsuranceCompanyDataForm invoke later, then attaches all button and link handlers.
        /// </summary>
        public EPGUTechnicalEstimationEditWinForm(
            OpenCarInfoFormDelegate infdel, OpenStealingFormDelegate stealdel, OpenInsuranceCompanyFormDelegate icdel)
        {
            this.InitializeComponent();
            this._openCarInfoFormDelegate = infdel;
            this._openStealingFormDelegate = stealdel;
            this._openInsuranceCompanyFormDelegate = icdel;
            // Both link labels start gray with placeholder text meaning the data has not been
            // requested.
            this.linkLabel1.Text = "Не запрашивались";
            this.linkLabel1.LinkColor = Color.Gray;
            this.linkLabel2.Text = "Не запрашивались";
            this.linkLabel2.LinkColor = Color.Gray;
            
            // btnFNSULSMEV and btnFNSPL both run the same FNSCommand with a null parameter.
            this.btnFNSULSMEV.Click += (d, e) =>
            {
                this._viewModel.FNSCommand.Execute(null);
            };

            // Opens an SMEVQuestionWinForm over the juridical FNS answer held in FNSUL.
            this.teFNSUL.ButtonClick += (d, e) =>
                {
                    var form = new SMEVQuestionWinForm();
                    form.Execute(this._viewModel.FNSUL);
                };
            // Picks the text by applicant kind: IsPhysical true opens FNSPL, false opens FNSUL, so
            // one label serves both tabs.
            this.linkLabel1.Click += (d, e) =>
                {
                    var texttoedit = this._viewModel.Model.IsPhysical ? this._viewModel.FNSPL : this._viewModel.FNSUL;
                    var form = new SMEVQuestionWinForm();
                    form.Execute(texttoedit);
                };

            this.btnFNSPL.Click += (d, e) =>
            {
                this._viewModel.FNSCommand.Execute(null);
            };

            this.teFNSPL.ButtonClick += (d, e) =>
            {
                var form = new SMEVQuestionWinForm();
                form.Execute(this._viewModel.FNSPL);
            };


            this.btnPaymentGISGMP.Click += (d, e) =>
            {
                this._viewModel.PaymentCommand.Execute(null);
            };

            // Opens the payment data form only when GISGMPPayment holds at least one entry; a null
            // or empty list makes the click do nothing.
            this.tePayment.ButtonClick += (d, e) =>
            {
                if (this._viewModel.GISGMPPayment != null && this._viewModel.GISGMPPayment.Count > 0) 
                {
                    var form = new EPGUStatementGISGMPPaymentDataWinForm();
                    form.Execute(DataFormExecuteType.None, null, this._viewModel.GISGMPPayment);
                }
            };
            // Repeats the tePayment rule, so the link and the editor button open the same payment
            // list.
            this.linkLabel2.Click += (d, e) =>
            {
                if (this._viewModel.GISGMPPayment != null && this._viewModel.GISGMPPayment.Count > 0) 
                {
                    var form = new EPGUStatementGISGMPPaymentDataWinForm();
                    form.Execute(DataFormExecuteType.None, null, this._viewModel.GISGMPPayment);
                }
            };

            this.btnFinish.Click += (d, e) =>
            {
                this._viewModel.OkCommand.Execute(null);
            };

            this.biPrintNumber.ItemClick += (d, e) =>
            {
                this._viewModel.PrintNumber();
            };

				// Marks the four address controls as person addresses.
				addressControl1.IsPersonAddress = true;
				addressControl2.IsPersonAddress = true;
				addressControl3.IsPersonAddress = true;
				addressControl11.IsPersonAddress = true;
        }

        #endregion

        #region Methodth

        /// <summary> Создать модель </summary>
        /// <returns> Модель представления </returns>
        protected override IAbstractEditViewModel<EPGUTechnicalEstimation> CreateEditViewModel(ExecuteType executeType, EPGUTechnicalEstimation item, object[] properties)
        {
				// The view model gets this form as its view together with the execute type, item
				// and extra properties, and is kept in _viewModel for every handler.
				this._viewModel = new EPGUTechnicalEstimationEditViewModel(executeType, item, this, properties);

				// VisiblePhysical decides which tab page is shown: true shows xtraTabPage2 and the
				// ЕГРИП caption, false shows xtraTabPage3 and the ЕГРЮЛ caption; exactly one of
				// the two pages stays visible.
				if (this._viewModel.VisiblePhysical)
				{
					this.xtraTabPage2.PageVisible = true;
					this.xtraTabPage3.PageVisible = false;
                    this.layoutControlItem107.Text = "Сведения из ЕГРИП";
				}
				else
				{
					this.xtraTabPage2.PageVisible = false;
					this.xtraTabPage3.PageVisible = true;
                    this.layoutControlItem107.Text = "Сведения из ЕГРЮЛ";
				}


            // Bindings are attached only after the view model exists, because the binding sources
            // read its Model and properties directly.
            this.editFormButtonsControl1.ViewModel = this._viewModel;

            this.modelBindingSource.DataSource = this._viewModel.Model;
            this.viewModelBindingSource.DataSource = this._viewModel;

            // The view model's IsReadOnly flag is pushed to every layout control, so a read-only
            // open locks all tabs at once.
            this.layoutControl1.OptionsView.IsReadOnly = this._viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            this.layoutControl5.OptionsView.IsReadOnly = this._viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            this.layoutControl3.OptionsView.IsReadOnly = this._viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            this.layoutControl4.OptionsView.IsReadOnly = this._viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            this.layoutControl5.OptionsView.IsReadOnly = this._viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            this.layoutControl2.OptionsView.IsReadOnly = this._viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;

            // Region-based hiding runs once here, before the lookup collections are bound.
            this.SetVisible(this._viewModel);

            this.ePGUServiceTypeBindingSource.DataSource = this._viewModel.EPGUServiceTypeCollection;
            this.physicalActivityTypeBindingSource.DataSource = this._viewModel.PhysicalActivityTypeCollection;
            this.juridicalActivityTypeBindingSource.DataSource = this._viewModel.JuridicalActivityTypeCollection;
            this.countryBindingSource.DataSource = this._viewModel.CountryCollection;
            this.identityDocumentTypeBindingSource.DataSource = this._viewModel.IdentityDocumentTypeCollection;
            this.empoweredIdentityDocumentTypeBindingSource.DataSource = this._viewModel.EmpoweredIdentityDocumentTypeCollection;
            this.inspectorateBindingSource.DataSource = this._viewModel.InspectorateCollection;
            this.physicalPersonTypeBindingSource.DataSource = this._viewModel.PhysicalPersonTypeCollection;
            this.ePGUOfficeWorkBindingSource.DataSource = this._viewModel.EPGUOfficeWorkCollection;
            this.epguOwnershipLegalityDocumentItemsControl1.DataContext = this._viewModel;
            // One UnitOfWork serves up to three mask lookups and is disposed before mandatory
            // fields are marked.
            using (var unitOfWork = new UnitOfWork(false))
            {
                // The physical identity document mask is set whenever its type has a value,
                // whatever IsPhysical is.
                if (this._viewModel != null && this._viewModel.Model != null)
                {
                    if (this._viewModel.Model.PhysicalIdentityDocumentType.HasValue)
                    {
                        this.dataTextEdit3.Properties.Mask.EditMask =
                            new IdentityDocumentTypeDAO(unitOfWork).GetByCode(this._viewModel.Model.PhysicalIdentityDocumentType.Value).Mask;
                    }
                }

                // The empowered person's mask goes to dataTextEdit9 for physical applicants and to
                // dataTextEdit11 otherwise; with IsPhysical false and a type set, only
                // dataTextEdit11 receives it.
                if (this._viewModel != null && this._viewModel.Model != null && this._viewModel.Model.IsPhysical)
                {
                    if (this._viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        this.dataTextEdit9.Properties.Mask.EditMask =
                            new IdentityDocumentTypeDAO(unitOfWork).GetByCode(this._viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                    }
                }

                if (this._viewModel != null && this._viewModel.Model != null && !this._viewModel.Model.IsPhysical)
                {
                    if (this._viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        this.dataTextEdit11.Properties.Mask.EditMask =
                            new IdentityDocumentTypeDAO(unitOfWork).GetByCode(this._viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                    }
                }
            }

            // Fields are marked mandatory only for records entered outside the portal; otherwise
            // their mandatory state is left as it is.
            if (this._viewModel.Model.NotFromPortal == true)
            {
                MdiManager.SetMandatory(this.dataLookUpEdit9);
                MdiManager.SetMandatory(this.autoCompleteEdit1);
                MdiManager.SetMandatory(this.autoCompleteEdit2);
                MdiManager.SetMandatory(this.currentDateEdit9);
                MdiManager.SetMandatory(this.dataLookUpEdit3);
                MdiManager.SetMandatory(this.addressControl1);
                MdiManager.SetMandatory(this.dataLookUpEdit4);
                MdiManager.SetMandatory(this.dataTextEdit3);
                MdiManager.SetMandatory(this.autoCompleteEdit4);
                MdiManager.SetMandatory(this.currentDateEdit3);
                MdiManager.SetMandatory(this.dataLookUpEdit6);
                MdiManager.SetMandatory(this.dataTextEdit5);
                MdiManager.SetMandatory(this.innEdit2);
                MdiManager.SetMandatory(this.ogrnEdit2);
                MdiManager.SetMandatory(this.addressControl2);
                MdiManager.SetMandatory(this.addressControl3);
                MdiManager.SetMandatory(this.dataTextEdit4);
                MdiManager.SetMandatory(this.buttonEdit1);
                MdiManager.SetMandatory(this.dataTextEdit20);
                MdiManager.SetMandatory(this.dataTextEdit10);
            
            }

				// The GIS GMP payment item is hidden on every open, whatever the region or
				// applicant kind.
				this.lcGisGmpPayment.Visibility = LayoutVisibility.Never;

            return this._viewModel;
        }

        /// <summary>
        /// Hides region-specific groups by Current.RegionCode. Region 76 only hides
        /// layoutControlGroup2 and sets the height to 180. Region 36 keeps group19, hides groups
        /// 20, 22, 23 and 24 and gets height 120. Region 48 hides group19, keeps group20 and gets
        /// height 150. Any other region hides both 19 and 20 and gets height 120. The view model
        /// argument is not read.
        /// </summary>
        public void SetVisible(object _viewModel) 
        {
            if (Current.RegionCode == 76)
            {
                this.layoutControlGroup2.Visibility = LayoutVisibility.Never;
                this.layoutControl5.Height = 180;
            }
            else
            {
                    this.layoutControlGroup21.Visibility = LayoutVisibility.Never;
                this.layoutControlGroup12.Visibility = LayoutVisibility.Never;
                this.layoutControlItem113.Visibility = LayoutVisibility.Never;
                this.layoutControlGroup14.Visibility = LayoutVisibility.Never;
                // Region 36 is the only code that keeps layoutControlGroup19 on this branch.
                if (Current.RegionCode != 36)
                {
                    this.layoutControlGroup19.Visibility = LayoutVisibility.Never;
                }
                this.layoutControlItem128.Visibility = LayoutVisibility.Never;
                this.layoutControlItem112.Visibility = LayoutVisibility.Never;

                // The height depends on whether group20 stays: 150 with it for region 48, 120
                // without it.
                if (Current.RegionCode != 48)
                {
                    this.layoutControlGroup20.Visibility = LayoutVisibility.Never;
                    this.layoutControl5.Height = 120;
                }
                else
                {
                    this.layoutControl5.Height = 150;
                }
                

                if (Current.RegionCode == 36)
                {
                    this.layoutControlGroup22.Visibility = LayoutVisibility.Never;
                    this.layoutControlGroup23.Visibility = LayoutVisibility.Never;
                    this.layoutControlGroup24.Visibility = LayoutVisibility.Never;
                }
            }
        }

		/// <summary>
		/// Setting MaskType to None lifts the input restriction but leaves the EditMask string in
		/// place.
		/// </summary>
		public void DeleteMaskFromPaymentSum()
		{
			this.dataTextEdit16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
		}

        /// <summary>
        /// Restores the regular expression mask from Car.GrzMask; both EditMask and MaskType are
        /// set because DeleteMaskFromGrz only clears the type.
        /// </summary>
        public void SetMaskToGrz()
        {
            this.grzEdit1.Properties.Mask.EditMask = Car.GrzMask;
            this.grzEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }

        public void DeleteMaskFromGrz()
        {
            this.grzEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromPsm()
        {
            this.specialDocumentSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromPsmNumber()
        {
            this.specialDocumentNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        /// <summary>
        /// Clears the masks on both the OSAGO series and number editors in one call.
        /// </summary>
        public void DeleteMaskFromOsago()
        {
            this.osagoSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.osagoNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromSvr()
        {
            this.specialDocumentSerieEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromSvrNumber()
        {
            this.specialDocumentNumberEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        #endregion

        /// <summary> Форма выбора марки </summary>
        IExecutableDataForm<Mark> IEPGUTechnicalEstimationEditView.SelectMarkDataForm
        {
            // Each read creates a new selection form, so the caller receives a fresh instance
            // every time.
            get
            {
                    return new MarkDataWinForm();
            }
        }

        /// <summary> Форма выбора завода изготовителя </summary>
        IExecutableDataForm<OriginFactory> IEPGUTechnicalEstimationEditView.SelectOriginFactoryDataForm
        {
            get
            {
                    return new OriginFactoryDataWinForm();
				}
        }

        

        /// <summary>
        /// Always returns null.
        /// </summary>
        public IExecutableForm<EPGUOwnershipLegalityDocument> EditForm
        {
            get
            {
                return null;
            }
        }

        /// <summary> Форма из модуля Car - CarInfoForm </summary>
        IExecutableForm<CarView> IEPGUTechnicalEstimationEditView.CarInfoForm
        {
            get
            {
                // The cast through object compiles whatever the delegate returns; a result that
                // does not implement the interface throws InvalidCastException when the property
                // is read.
                return (IExecutableForm<CarView>)(object)this._openCarInfoFormDelegate();
            }
        }

        /// <summary> Форма из модуля Stealing - StealingForm </summary>
        IExecutableForm<Stealing> IEPGUTechnicalEstimationEditView.StealingForm
        {
            get
            {
                return (IExecutableForm<Stealing>)(object)this._openStealingFormDelegate();
            }
        }

        IExecutableDataForm<InsuranceCompany> IEPGUTechnicalEstimationEditView.SelectInsuranceCompanyDataForm
        {
            get
            {
                return (IExecutableDataForm<InsuranceCompany>)(object)this._openInsuranceCompanyFormDelegate();
            }
        }

        /// <summary>
        /// Delegates mark selection to the view model without a null check.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
				this._viewModel.SelectMark();
        }

		private void buttonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			this._viewModel.SelectOriginFactory();
		}

        /// <summary>
        /// Shows exactly one of the two groups: true shows layoutControlGroup11 and hides
        /// layoutControlGroup1, false does the reverse.
        /// </summary>
        public void SetRequiresRegistrationVisible(bool visible)
        {
            if (visible)
            {
                this.layoutControlGroup1.Visibility = LayoutVisibility.Never;
                this.layoutControlGroup11.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlGroup11.Visibility = LayoutVisibility.Never;
                this.layoutControlGroup1.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Writes the id straight to the editor's EditValue.
        /// </summary>
        public void SetPguId(string pguId)
        {
            this.dataTextEdit17.EditValue = pguId;
        }

        /// <summary>
        /// Looks up the mask by the given type code and sets it only on dataTextEdit3, using its
        /// own short-lived UnitOfWork.
        /// </summary>
        public void UpdateMaskIdentityDocument(int type)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                this.dataTextEdit3.Properties.Mask.EditMask =
                new IdentityDocumentTypeDAO(unitOfWork).GetByCode(type).Mask;
                
            }
        }

        /// <summary>
        /// Unlike the setup in CreateEditViewModel, this sets the same mask on both dataTextEdit9
        /// and dataTextEdit11 whatever IsPhysical is, and does nothing when the type has no value.
        /// </summary>
        public void UpdateMaskEmpoweredIdentityDocument()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                if (this._viewModel != null && this._viewModel.Model != null)
                {
                    if (this._viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
                    {
                        this.dataTextEdit9.Properties.Mask.EditMask =
                            new IdentityDocumentTypeDAO(unitOfWork).GetByCode(this._viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                        this.dataTextEdit11.Properties.Mask.EditMask =
                            new IdentityDocumentTypeDAO(unitOfWork).GetByCode(this._viewModel.Model.EmpoweredIdentityDocumentType.Value).Mask;
                    }
                }
            }
        }

        public void DeleteMaskFromSnils()
        {
            this.snilsEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        private void teFNSPL_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void teFNSUL_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void tePayment_EditValueChanged(object sender, EventArgs e)
        {
                    }

        /// <summary>
        /// The two add-existing buttons differ only in the flag passed to FillByExisting: true
        /// here, false for btnAddExisting2.
        /// </summary>
        private void btnAddExisting_Click(object sender, EventArgs e)
        {
            if (this._viewModel != null) 
            {
                this._viewModel.FillByExisting(true);
            }
        }

        private void btnAddExisting2_Click(object sender, EventArgs e)
        {
            if (this._viewModel != null) 
            {
                this._viewModel.FillByExisting(false);
            }
        }

        private void btnShowPerson_Click(object sender, EventArgs e)
        {
            if (this._viewModel != null) 
            {
                this._viewModel.ShowPerson();
            }
        }

        /// <summary>
        /// Does the same as btnShowPerson.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this._viewModel != null) 
            {
                this._viewModel.ShowPerson();
            }
        }


        /// <summary>
        /// Runs the print command with a null parameter and no null check on _viewModel.
        /// </summary>
        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
            this._viewModel.PrintCommand.Execute(null);
        }

        /// <summary>
        /// Creates a new balloon ToolTip on each call with all delays set to zero, attaches the
        /// text to the control, and shows it for 5000 ms to the right of the control at its top
        /// edge.
        /// </summary>
        public void SetVisibleToolTip(Control control, string text)
        {
            System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip();

            ToolTip1.AutomaticDelay = 0;
            ToolTip1.AutoPopDelay = 0;
            ToolTip1.InitialDelay = 0;
            ToolTip1.ReshowDelay = 0;
            ToolTip1.IsBalloon = true;

            ToolTip1.SetToolTip(control, text);

            ToolTip1.Show(text, this, control.Location.X + control.Width, control.Location.Y, 5000);
        }

        /// <summary>
        /// Searches all nested controls by name and returns the first match; no match throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Control GetControlByName(string name)
        {
            return Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Replaces the office work list source, so the bound lookup shows the new collection.
        /// </summary>
        public void RefreshOfficeWork(ListCollectionView list)
        {
            this.ePGUOfficeWorkBindingSource.DataSource = list;
        }


      
        /// <summary>
        /// Lets the checkbox show or hide layoutControlGroup14 at runtime, overriding the hiding
        /// that SetVisible applies outside region 76.
        /// </summary>
        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit3.Checked)
            {
                this.layoutControlGroup14.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlGroup14.Visibility = LayoutVisibility.Never;
            }
        }
        

        /// <summary>
        /// Delegates insurance company selection to the view model without a null check.
        /// </summary>
        private void buttonEdit3_Click(object sender, EventArgs e)
        {
            this._viewModel.SelectInsuranceCompany();

        }

        /// <summary> Dispose </summary>
        /// <param name="disposing"> освобождать управляемые ресурсы </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit dispose; the base
            // class then releases the form itself.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
