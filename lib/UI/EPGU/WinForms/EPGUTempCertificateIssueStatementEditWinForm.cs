/*
 * Edits a temporary certificate issue statement through an
 * EPGUTempCertificateIssueStatementEditViewModel. CreateEditViewModel builds that view model,
 * fills the lookup binding sources from its collections, binds the model and the view model, and
 * attaches a second view model that drives the education document grid and its toolbar. Buttons
 * and bar items forward clicks to commands and methods of the stored view model. The form passes
 * itself to both view models, so they can reach its public members to change masks, set values,
 * show hints or ask for INN and OGRN. Closing the form disposes both view models.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// What the pieces of the temporary certificate application's edit form (src/WinForms) leave
    /// out: the designer fields, the constructor that runs InitializeComponent, the view model's
    /// creation and binding, the members of its view and the handlers the designer names.
    /// </summary>
    public partial class EPGUTempCertificateIssueStatementEditWinForm
    {
        /// <summary>
        /// Container for designer components that have no control parent; Dispose releases it when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Null until CreateEditViewModel runs, and set nowhere else here. Handlers that touch it
        /// without a null check depend on that call having happened first.
        /// </summary>
        private EPGUTempCertificateIssueStatementEditViewModel _viewModel;

        /// <summary>
        /// Each lambda reads _viewModel when it is clicked, not when it is wired. So the wiring can
        /// happen here, before any view model exists, as long as no click arrives before
        /// CreateEditViewModel. The four buttons run the view model's payment, deprivation info,
        /// education licence and OK commands, each with a null parameter.
        /// </summary>
        public EPGUTempCertificateIssueStatementEditWinForm()
        {
            InitializeComponent();
            btnPayment.Click += (s, e) => _viewModel.PaymentCommand.Execute(null);
            btnDeprivationInfo.Click += (s, e) => _viewModel.DeprivationInfoCommand.Execute(null);
            btnEducationLicence.Click += (s, e) => _viewModel.EducationLicenceCommand.Execute(null);
            btnFinish.Click += (s, e) => _viewModel.OkCommand.Execute(null);
        }

        /// <summary>
        /// The steps run in this order. The view model is built and initialized, the lookup sources
        /// get their lists, and SetVisible runs. Then the buttons control, the model source and the
        /// view model source are bound, and the education document view model is created, which
        /// needs Model.Id and the view model's IsReadOnly. Last, the identity document mask is set.
        /// The view model that is returned is also kept in _viewModel, and that field is what the
        /// click handlers and the closing logic use.
        /// </summary>
        protected override IAbstractEditViewModel<EPGUTempCertificateIssueStatement> CreateEditViewModel(ExecuteType executeType, EPGUTempCertificateIssueStatement item, object[] properties)
        {
            // The form passes itself as the view to the view model, together with the execute
            // type, the edited item and any extra properties.
            _viewModel = new EPGUTempCertificateIssueStatementEditViewModel(executeType, item, this, properties);
            _viewModel.SetInitialize();

            // Each lookup binding source takes the matching collection from the view model. These
            // are all assigned before modelBindingSource gets the model.
            ePGUServiceTypeBindingSource.DataSource = _viewModel.EPGUServiceTypeCollection;
            physicalActivityTypeBindingSource.DataSource = _viewModel.PhysicalActivityTypeCollection;
            countryBindingSource.DataSource = _viewModel.CountryCollection;
            identityDocumentTypeBindingSource.DataSource = _viewModel.IdentityDocumentTypeCollection;
            empoweredIdentityDocumentTypeBindingSource.DataSource = _viewModel.EmpoweredIdentityDocumentTypeCollection;
            inspectorateBindingSource.DataSource = _viewModel.InspectorateCollection;
            physicalPersonTypeBindingSource.DataSource = _viewModel.PhysicalPersonTypeCollection;
            ePGUOfficeWorkBindingSource.DataSource = _viewModel.EPGUOfficeWorkCollection;

            // Runs after the lookup lists are in place and before the model and view model are
            // bound.
            SetVisible(_viewModel);

            // The shared edit buttons control uses the same view model as the form.
            editFormButtonsControl1.ViewModel = _viewModel;
            // The model source feeds the field editors, and viewModelBindingSource exposes the
            // view model's own properties to bindings.
            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;

            // The education documents: the list of the application's documents kept by the view
            // model until the application is saved.
            _viewModel.EPGUTempEducationDocumentDataViewModel = new EPGUTempEducationDocumentDataViewModel(DataFormExecuteType.Page, this,
                _viewModel.Model.Id, _viewModel, _viewModel.Model.NotFromPortal == true, _viewModel.IsReadOnly);
            // The child view model is created with NotFromPortal == true, so a null NotFromPortal
            // counts as false. It takes the parent's IsReadOnly as well. Its Bars become the grid
            // toolbar, and the grid itself is bound to it.
            bmEducationDocument.BarsCollection = _viewModel.EPGUTempEducationDocumentDataViewModel.Bars;
            dataGridControl1.ViewModel = _viewModel.EPGUTempEducationDocumentDataViewModel;

            // The mask is applied only when a document type is set. With a null type the
            // designer's mask on dataTextEdit6 stays as it is. For example, if
            // PhysicalIdentityDocumentType holds 3, the document type with code 3 is looked up and
            // its Mask goes to dataTextEdit6.
            if (_viewModel.Model.PhysicalIdentityDocumentType != null)
                UpdateMaskIdentityDocument(_viewModel.Model.PhysicalIdentityDocumentType.Value);
            return _viewModel;
        }

        /// <summary>
        /// The edit form of an education document of the application.
        /// </summary>
        public IExecutableForm<EPGUTempEducationDocument> EditForm
        {
            // Each read builds a new edit form that holds this form's view model. Nothing is
            // cached, so two reads return two separate forms.
            get { return new EPGUTempEducationDocumentEditWinForm(_viewModel); }
        }

        public void DeleteMaskFromCertificate()
        {
            // Setting MaskType to None turns off input masking on the certificate series editor,
            // so it accepts free text until a mask type is set again.
            specialDocumentSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromCertificateNumber()
        {
            // Same as above for the certificate number editor: with no mask type, any text is
            // accepted.
            specialDocumentNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromSnils()
        {
            // Removes masking from the SNILS editor, so any text is accepted.
            snilsEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void DeleteMaskFromPaymentSum()
        {
            // Removes masking from dataTextEdit24, so it accepts unformatted text.
            dataTextEdit24.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        public void SetPguId(string pguId)
        {
            // Writes the value straight into the editor rather than into the model.
            dataTextEdit1.EditValue = pguId;
        }

        /// <summary>
        /// Looks up the identity document type by its code and copies its Mask into dataTextEdit6's
        /// EditMask. If no type has that code, the mask is left unchanged, not cleared. Each call
        /// opens its own unit of work and disposes it when the lookup ends.
        /// </summary>
        public void UpdateMaskIdentityDocument(int type)
        {
            using (var uow = new UnitOfWork(false))
            {
                // GetByCode is given the code from the argument. Only a non-null result changes
                // the editor.
                IdentityDocumentType documentType = new IdentityDocumentTypeDAO(uow).GetByCode(type);
                if (documentType != null)
                    dataTextEdit6.Properties.Mask.EditMask = documentType.Mask;
            }
        }

        /// <summary>
        /// The INN and OGRN of the education licence request: asked of the user each time.
        /// </summary>
        public string[] GetFederalLicenseParammetrs
        {
            get
            {
                // Each read of the property opens a new modal dialog. It has two labeled text
                // boxes and a button titled "Запросить" that closes the dialog with
                // DialogResult.OK. The result is always a two-element array: index 0 holds the INN
                // text and index 1 holds the OGRN text.
                using (Form dialog = new Form { Text = "Запрос лицензии на образовательную деятельность", Width = 420, Height = 170, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
                {
                    TextBox inn = new TextBox { Name = "INN", Left = 110, Top = 12, Width = 280 };
                    TextBox ogrn = new TextBox { Name = "OGRN", Left = 110, Top = 42, Width = 280 };
                    // Setting DialogResult on the button makes a click close the modal dialog with
                    // that result, with no handler needed.
                    Button ok = new Button { Text = "Запросить", Left = 230, Top = 80, Width = 160, DialogResult = DialogResult.OK };
                    dialog.Controls.AddRange(new Control[] { new Label { Text = "ИНН", Left = 12, Top = 15 }, inn, new Label { Text = "ОГРН", Left = 12, Top = 45 }, ogrn, ok });
                    // AcceptButton lets Enter trigger the OK button from either text box.
                    dialog.AcceptButton = ok;
                    // This form is the owner, which is what FormStartPosition.CenterParent centers
                    // on. The dialog result is not checked. If the window is closed another way,
                    // the array still holds whatever text was typed, and may be empty strings.
                    dialog.ShowDialog(this);
                    // The text is read inside the using block, before the dialog and its controls
                    // are disposed.
                    return new string[2] { inn.Text, ogrn.Text };
                }
            }
        }

        /// <summary>
        /// Shows a balloon tooltip for 5 seconds next to the right edge of a control, and does
        /// nothing when the control is null. A new ToolTip is created on every call.
        /// </summary>
        public void SetVisibleToolTip(Control control, string text)
        {
            if (control == null)
                return;
            // The point is the control's Location moved right by its Width, and it is passed
            // relative to this form. Location is measured within the control's own parent. For
            // example, a control at (100, 40) with width 200 gives the point (300, 40).
            new ToolTip { IsBalloon = true }.Show(text, this, new System.Drawing.Point(control.Location.X + control.Width, control.Location.Y), 5000);
        }

        /// <summary>
        /// Replaces the office work lookup's data with the given WPF ListCollectionView. This takes
        /// the place of the collection assigned in CreateEditViewModel.
        /// </summary>
        public void RefreshOfficeWork(System.Windows.Data.ListCollectionView list)
        {
            ePGUOfficeWorkBindingSource.DataSource = list;
        }

        /// <summary>
        /// Shows or hides both layout items together. LayoutVisibility.Never takes them out of the
        /// layout, and Always puts them back.
        /// </summary>
        public void SetVisibleInnOgrnip(bool isVisible)
        {
            layoutControlItem26.Visibility = isVisible ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem27.Visibility = isVisible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// AddRange appends to the items already there. Calling this twice adds the reasons twice.
        /// A null array makes ToArray throw.
        /// </summary>
        public void SetIssueReasonCombobox(string[] reasons)
        {
            issueReasonComboBoxEdit2.Properties.Items.AddRange(reasons.ToArray());
        }

        private void teEducationLicense_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The null check makes a click before the view model exists do nothing. FillByExisting is
        /// called with true.
        /// </summary>
        private void btnAddExisting_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
                _viewModel.FillByExisting(true);
        }

        /// <summary>
        /// Like the handler above, this ignores clicks while there is no view model and otherwise
        /// opens the person view through the view model.
        /// </summary>
        private void btnShowPerson_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
                _viewModel.ShowPerson();
        }

        /// <summary>
        /// Runs the view model's print command with a null parameter. There is no null check here,
        /// so this needs CreateEditViewModel to have run.
        /// </summary>
        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel.PrintCommand.Execute(null);
        }

        /// <summary>
        /// Calls the view model's PrintNumber. Like the print item above, it needs _viewModel to be
        /// set.
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel.PrintNumber();
        }

        /// <summary>
        /// The view model's polling of the registry answers and its unit of work end with the form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base closing logic runs first. Then the education document view model is
            // disposed, and after it the parent view model. The null checks let a form close even
            // if its view model, or the child, was never created.
            base.OnFormClosed(e);
            if (_viewModel != null)
            {
                if (_viewModel.EPGUTempEducationDocumentDataViewModel != null)
                    _viewModel.EPGUTempEducationDocumentDataViewModel.Dispose();
                _viewModel.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // This is the standard dispose pattern. Components are released only on an explicit
            // dispose, not during finalization, and then the base form is disposed.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer fields

        /// <summary>
        /// The designer fields are the bars, editors, layout items and binding sources of the form.
        /// The members above use only some of them directly.
        /// </summary>
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem biDeclarationDeprivation;
        private DevExpress.XtraBars.BarButtonItem biPrintCertificate;
        private DevExpress.XtraBars.BarButtonItem biPrintPersonCard;
        private DevExpress.XtraBars.BarButtonItem btnPrintDeclaration;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm1;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm2;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm3;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm4;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm5;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm6;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm;
        private DevExpress.XtraBars.BarButtonItem btnPrintStatement2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem biPsm;
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        /// <summary>
        /// teEducationLicense_EditValueChanged is named after this editor. The education licence
        /// request itself runs through btnEducationLicence and the view model's command.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit teDeprivationInfo;
        private DevExpress.XtraEditors.ButtonEdit teEducationLicense;
        private DevExpress.XtraEditors.ButtonEdit tePayment;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit49;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit50;
        private DevExpress.XtraEditors.CheckEdit checkEdit51;
        private DevExpress.XtraEditors.CheckEdit checkEdit52;
        private DevExpress.XtraEditors.CheckEdit checkEdit53;
        private DevExpress.XtraEditors.CheckEdit checkEdit54;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        /// <summary>
        /// This is the combo box that SetIssueReasonCombobox fills with reasons.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit issueReasonComboBoxEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit issueReasonComboBoxEdit;
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.SimpleButton btnAddExisting;
        /// <summary>
        /// Along with btnPayment, btnEducationLicence and btnFinish, this button has its click
        /// forwarded to a view model command in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnDeprivationInfo;
        private DevExpress.XtraEditors.SimpleButton btnEducationLicence;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraEditors.SimpleButton btnShowPerson;
        private DevExpress.XtraEditors.TextEdit textEdit34;
        private DevExpress.XtraGrid.Columns.GridColumn colCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colEducationDocumentType;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIssued;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colQualifications;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup25;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup lcGisGmpPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// This item and layoutControlItem27 are shown and hidden as a pair by SetVisibleInnOgrnip.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl11;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl1;
        private IS.GTNExpert.UI.Common.WinControls.AddressControl addressControl2;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit1;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit2;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit3;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit4;
        private IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit5;
        private IS.GTNExpert.UI.Common.WinControls.BirthplaceControl birthplaceControl1;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit10;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit1;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit20;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit2;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit3;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit4;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit5;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit6;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit8;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit currentDateEdit9;
        private IS.GTNExpert.UI.Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit2;
        /// <summary>
        /// Takes its bars from the education document view model in CreateEditViewModel.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.DataBarManager bmEducationDocument;
        /// <summary>
        /// The education document grid, whose view model is set in CreateEditViewModel.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.DataGridControl dataGridControl1;
        private IS.GTNExpert.UI.Common.WinControls.DataGridView dataGridView1;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit10;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit13;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit1;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit2;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit3;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit4;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit5;
        private IS.GTNExpert.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit6;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit10;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit11;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit12;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit13;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit14;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit15;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit16;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit17;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit18;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit19;
        /// <summary>
        /// This is the editor that SetPguId writes into directly.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit1;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit20;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit21;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit22;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit23;
        /// <summary>
        /// This is the editor that DeleteMaskFromPaymentSum unmasks.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit24;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit25;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit2;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit3;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit41;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit42;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit43;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit44;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit4;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit54;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit55;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit5;
        /// <summary>
        /// This editor's EditMask comes from the identity document type that
        /// UpdateMaskIdentityDocument looks up.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit6;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit7;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit8;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit91;
        private IS.GTNExpert.UI.Common.WinControls.DataTextEdit dataTextEdit9;
        /// <summary>
        /// Gets the same view model as the form in CreateEditViewModel.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl18;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl1;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl43;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl5;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControl6;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlDeprivationInfo;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlDriversCertificate;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlDriversLicense;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlExamRegister;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlIdentityDocument;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlMedical;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlNationalCertificateTranslate;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlPayment;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlPersonalCard;
        private IS.GTNExpert.UI.Common.WinControls.ImageControl imageControlPersonalData1;
        private IS.GTNExpert.UI.Common.WinControls.InnEdit innEdit1;
        private IS.GTNExpert.UI.Common.WinControls.OgrnEdit ogrnEdit1;
        /// <summary>
        /// This is the SNILS editor that DeleteMaskFromSnils unmasks.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.SnilsEdit snilsEdit1;
        /// <summary>
        /// Along with specialDocumentSerieEdit1, this editor can have its mask removed by the
        /// DeleteMaskFrom methods.
        /// </summary>
        private IS.GTNExpert.UI.Common.WinControls.SpecialDocumentNumberEdit specialDocumentNumberEdit1;
        private IS.GTNExpert.UI.Common.WinControls.SpecialDocumentSerieEdit specialDocumentSerieEdit1;
        private System.Windows.Forms.BindingSource EPGUEducationDocumentBindingSource;
        private System.Windows.Forms.BindingSource countryBindingSource;
        /// <summary>
        /// This source is first given the view model's collection and can later be replaced by
        /// RefreshOfficeWork.
        /// </summary>
        private System.Windows.Forms.BindingSource ePGUOfficeWorkBindingSource;
        private System.Windows.Forms.BindingSource ePGUServiceTypeBindingSource;
        private System.Windows.Forms.BindingSource empoweredIdentityDocumentTypeBindingSource;
        private System.Windows.Forms.BindingSource identityDocumentTypeBindingSource;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        /// <summary>
        /// This source holds the edited model, and viewModelBindingSource holds the view model
        /// itself. Both are assigned after the lookup sources.
        /// </summary>
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource physicalActivityTypeBindingSource;
        private System.Windows.Forms.BindingSource physicalPersonTypeBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        /// <summary>
        /// The last designer field. Closing the form does not dispose these fields directly;
        /// Dispose releases the components container, and the base form then disposes its child
        /// controls.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel3;

        #endregion
    }
}
