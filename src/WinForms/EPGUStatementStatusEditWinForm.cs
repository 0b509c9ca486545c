/*
 * Windows Forms dialog for changing the status of an EPGU statement: the user picks a status, adds
 * a note and optional dates, then saves or prints notices. CreateEditViewModel builds an
 * EPGUStatementStatusEditViewModel with this form as its view, points the binding sources at it,
 * wires menu and button clicks to its print and document methods, and sets region-dependent
 * visibility from Current.RegionCode. Afterwards the view model drives the form through the public
 * Set*, ColorLink, EnableNote, DisableAfterSave, StatusSelected and RefreshLookUp methods and the
 * EpguStatementStatusChanged event. InitializeComponent only builds the controls, and _viewModel
 * stays null until CreateEditViewModel runs, so every handler that uses it needs that call first.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
  /// <summary>
  /// Implements IEPGUStatementStatusEditView; the view model gets this instance in its constructor,
  /// which is how it can call the public methods below.
  /// </summary>
  public class EPGUStatementStatusEditWinForm : FakeEPGUStatementStatusEditWinForm, IEPGUStatementStatusEditView
  {
    #region Поля

    /// <summary>
    /// Null until CreateEditViewModel assigns it; every click handler and view method dereferences
    /// it.
    /// </summary>
    private EPGUStatementStatusEditViewModel _viewModel;

    private IContainer components;
    private BindingSource modelBindingSource;
    private BindingSource viewModelBindingSource;
    private LayoutControl layoutControl1;
    private LayoutControlGroup layoutControlGroup1;
    private EditFormButtonsControl editFormButtonsControl1;
    private TextEdit textEdit2;
    private CurrentDateEdit currentDateEdit1;
    private DataLookUpEdit dataLookUpEdit1;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem3;
    private LayoutControlItem layoutControlItem4;
    private BindingSource EPGUStatementStatusTypeBindingSource;
    private SimpleButton simpleButton1;
    private MemoEdit memoEdit1;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlItem layoutControlItem6;
    private EmptySpaceItem emptySpaceItem1;
    private BarManager barManager1;
    private BarDockControl barDockControl1;
    private BarDockControl barDockControl2;
    private BarDockControl barDockControl3;
    private BarDockControl barDockControl4;
    private BarButtonItem btnPrintStatement2;
    private BarButtonItem btnPrintPsm;
    private BarSubItem barSubItem1;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem2;
    private BarButtonItem barButtonItem3;
    private BarButtonItem barButtonItem4;
    private BarButtonItem barButtonItem5;
    private BarButtonItem barButtonItem6;
    private BarButtonItem btnPrintStatement;
    private BarSubItem biPsm;
    private BarButtonItem biPrintPsm;
    private BarButtonItem btnPrintPsm1;
    private BarButtonItem btnPrintPsm2;
    private BarButtonItem btnPrintPsm3;
    private BarButtonItem btnPrintPsm4;
    private BarButtonItem btnPrintPsm5;
    private BarButtonItem btnPrintPsm6;
    private BarButtonItem biPrintSvr;
    private BarButtonItem btnPrintCard;
    private BarButtonItem btnPrintDeregistration;
    private BarButtonItem barButtonItem7;
    private BarButtonItem barButtonItem8;
    private BarButtonItem barButtonItem9;
    private BarButtonItem biPrintStatement;
    private BarButtonItem biPrintNumber;
    private BarButtonItem barButtonItem10;
    private BarButtonItem barButtonItem11;
    private PopupMenu printPopupMenu;
    private SimpleButton btnFinish;
    private BarButtonItem btnNoticeCorrect;
    private BarButtonItem btnFailureOfReceive;
    private BarButtonItem btnFailureOfService;
    private BarButtonItem btnMFC;
    private BarButtonItem btnFailure;
    private BarButtonItem barButtonItem12;
    private SimpleButton simpleButton2;
    private LinkLabel statusLink;
    private BarButtonItem barButtonItem13;
    private BarButtonItem barButtonItemAktMFC;
    private BarButtonItem barButtonItem14;
    private PopupMenu printPopupMenuFailure;
    private DropDownButton dropDownButton1;
    private EmptySpaceItem emptySpaceItem2;
    private SimpleButton btnAllStatus;
    private LayoutControlItem layoutAllStatus;
    private SimpleButton btnAddDocument;
    private CurrentDateWithTimeEdit currentDateWithTimeEdit1;
    private LayoutControlItem layoutControlItem2;
    private BarButtonItem barButtonItem15;
    private BarButtonItem barButtonItem16;
    private LinkLabel linkDeleteDoc;
    private LinkLabel linkShowDoc;
    private CheckBox cbAutoDoc;
    private SimpleButton simpleButton3;
    private CurrentDateWithTimeEdit curCheckupDateTime;
    private LayoutControlItem layoutControlItem7;
    private LayoutControlItem layoutControlItem8;
    private EmptySpaceItem emptySpaceItem3;
    private LayoutControlGroup grDateCheckup;
    private MemoEdit meAdditionalNoteText;
    private EmptySpaceItem emptySpaceItem4;
    private TextEdit tePreviousState;
    private LayoutControlItem liPreviousState;
    private LayoutControlGroup lcNoteGroup;
    private LayoutControlItem lcAdditionalNoteLayout;
    private LayoutControlGroup lcInforamationGroup;
    private LayoutControlGroup lcPreState;
    private LayoutControlGroup lcMainGroup;

    #endregion

    #region Конструктор

    /// <summary>
    /// Builds controls only; bindings, click wiring and region rules are applied later in
    /// CreateEditViewModel.
    /// </summary>
    public EPGUStatementStatusEditWinForm()
    {
      InitializeComponent();
    }

    #endregion

    #region Методы

    protected override IAbstractEditViewModel<EPGUStatementStatus> CreateEditViewModel(ExecuteType executeType, EPGUStatementStatus item, object[] properties)
    {
      _viewModel = new EPGUStatementStatusEditViewModel(executeType, item, this, properties);
      // The status change date is always display-only, whatever the read-only mode.
      currentDateEdit1.Enabled = false;
      if (_viewModel.IsReadOnly)
      {
        layoutControl1.OptionsView.IsReadOnly = DefaultBoolean.True;
      }
      else
      {
        layoutControl1.OptionsView.IsReadOnly = DefaultBoolean.False;
        // In edit mode disabled items, such as tePreviousState (disabled in the designer), are
        // drawn black on white.
        layoutControl1.Appearance.DisabledLayoutItem.ForeColor = Color.Black;
        tePreviousState.Properties.AppearanceDisabled.BackColor = Color.White;
        tePreviousState.Properties.AppearanceDisabled.ForeColor = Color.Black;
      }
      editFormButtonsControl1.ViewModel = _viewModel;
      // The binding sources were typed in InitializeComponent; giving them real instances here
      // makes the designer bindings show live values.
      modelBindingSource.DataSource = _viewModel.Model;
      viewModelBindingSource.DataSource = _viewModel;
      EPGUStatementStatusTypeBindingSource.DataSource = _viewModel.EPGUStatementStatusTypeCollection;

      // OkCommand runs before Close; btnFinish.Visible is bound to the view model's AllowPrint.
      btnFinish.Click += delegate
      {
        _viewModel.OkCommand.Execute(null);
        Close();
      };

      barButtonItemAktMFC.ItemClick += delegate
      {
        _viewModel.PrintAktMFCcommand.Execute(null);
      };
      // The print calls for these menu items are made in these delegates, not in the
      // designer-attached ItemClick handlers.
      btnMFC.ItemClick += delegate
      {
        _viewModel.PrintMFC();
      };
      btnFailureOfReceive.ItemClick += delegate
        {
          _viewModel.PrintFailureOfReceive();
        };
      btnFailureOfService.ItemClick += delegate
        {
          _viewModel.PrintFailureOfService();
        };
      btnNoticeCorrect.ItemClick += delegate
        {
          _viewModel.PrintNoticeCorrect();
        };
      btnFailure.ItemClick += delegate
        {
          _viewModel.PrintFailure();
        };
      statusLink.LinkClicked += delegate
        {
          Process.Start(_statusModelUrl);
        };

      // Region 76 shows only btnFailure in printPopupMenu; every other region shows the other four
      // items and hides btnFailure.
      if (Current.RegionCode == 76)
      {
        btnFailure.Visibility = BarItemVisibility.Always;
        btnNoticeCorrect.Visibility = BarItemVisibility.Never;
        btnFailureOfReceive.Visibility = BarItemVisibility.Never;
        btnFailureOfService.Visibility = BarItemVisibility.Never;
        btnMFC.Visibility = BarItemVisibility.Never;
      }
      else
      {
        btnFailure.Visibility = BarItemVisibility.Never;
        btnNoticeCorrect.Visibility = BarItemVisibility.Always;
        btnFailureOfReceive.Visibility = BarItemVisibility.Always;
        btnFailureOfService.Visibility = BarItemVisibility.Always;
        btnMFC.Visibility = BarItemVisibility.Always;
      }

      // Save stays disabled until SetButtonPrintVisible re-enables it.
      editFormButtonsControl1.btnOk.Enabled = false;

      // Region 50 prints through dropDownButton1 and hides simpleButton2; other regions hide the
      // drop-down. statusLink can still be hidden by InitStatusModelLink below.
      if(Current.RegionCode == 50)
      {
        statusLink.Visible = true;
        simpleButton2.Visible = false;
      }
      else
      {
        dropDownButton1.Visible = false;
      }

      // lcPreState starts hidden in the designer; when it stays hidden the form is narrowed to 627
      // so its empty column is not shown.
      if (Current.RegionCode == 50 && _viewModel.RoleInspector())
      {
        lcPreState.Visibility = LayoutVisibility.Always;
      }
      else
      {
        Width = 627;
      }

      if (Current.RegionCode != 50)
      {
        barButtonItem15.Visibility = BarItemVisibility.Never;
        barButtonItem16.Visibility = BarItemVisibility.Never;
      }

      // Runs after the region block, so a missing or empty status model path hides statusLink even
      // in region 50.
      InitStatusModelLink();

      // Subscribed before CheckEpguStatusCode, so any status change it raises already reaches the
      // controls.
      _viewModel.EpguStatementStatusChanged += (sender, e) =>
      {
        ChangeEditControlsAvailability(e.IsEditActive);
      };

      _viewModel.CheckEpguStatusCode();

      // Region 50 hides both unsigned refusal items; barButtonItem15 and 16 are switched later by
      // SetButtonPrintVisible.
      if (Current.RegionCode == 50)
      {
        barButtonItem13.Visibility = BarItemVisibility.Never;
        barButtonItem14.Visibility = BarItemVisibility.Never;
      }

      return _viewModel;
    }

    /// <summary>
    /// True makes the note editable, clears the additional-note box and hides lcInforamationGroup.
    /// False locks the note and shows the group.
    /// </summary>
    private void ChangeEditControlsAvailability(bool isAvailable)
    {
      memoEdit1.Enabled = isAvailable;
      if (isAvailable)
      {
        meAdditionalNoteText.Text = string.Empty;
      }
      lcInforamationGroup.Visibility = isAvailable ? LayoutVisibility.Never : LayoutVisibility.Always;
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
      _viewModel.SelectEPGUStatementStatusNote();
    }

    /// <summary>
    /// Returns a new note-selection form on every access.
    /// </summary>
    IExecutableDataForm<EPGUStatementStatusNoteView> IEPGUStatementStatusEditView.SelectEPGUStatementStatusNoteDataForm
    {
      get { return new EPGUStatementStatusNoteDataWinForm(); }
    }

    private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
    {
      
    }

    public void SetButtonFinishVisible()
    {
      btnFinish.Visible = true;
    }

    public void ColorLink(bool isTrue)
    {
      if (isTrue)
      {
        linkShowDoc.LinkColor = Color.Green;
      }
      else
      {
        linkShowDoc.LinkColor = Color.Blue;
      }
    }

    /// <summary>
    /// Shows or hides the three document controls together. The form height is 350 with them and
    /// 330 without.
    /// </summary>
    public void SetVisibleDoc(bool isTrue)
    {
      linkDeleteDoc.Visible = cbAutoDoc.Visible = linkShowDoc.Visible = isTrue;

      Height = !isTrue ? 330 : 350;

      // Uses the requested state, not the Visible getter, which reads false while the form is
      // hidden: when the document links are shown and auto-attachment is off, the attach button
      // is shown; SetButtonAttachVisible also calls DeleteDocument(true) on the view model.
      if (isTrue && !cbAutoDoc.Checked)
      {
        SetButtonAttachVisible(true);
      }

      // Hides the attach button only if it is showing; this path also runs DeleteDocument(true)
      // through SetButtonAttachVisible.
      if (btnAddDocument.Visible && !isTrue)
      {
        SetButtonAttachVisible(isTrue);
      }
    }

    /// <summary>
    /// Region 50 shows one signed refusal item by status code. Example: 81 shows barButtonItem15
    /// and hides 16, while null or any other code does the reverse; SetVisibleDoc follows isTrue.
    /// Other regions only toggle simpleButton2. In every case Save is enabled.
    /// </summary>
    public void SetButtonPrintVisible(bool isTrue, long? statusCode)
    {
      if (Current.RegionCode == 50)
      {
        dropDownButton1.Visible = isTrue;
        if(statusCode.HasValue && statusCode.Value == 81)
        {
          barButtonItem15.Visibility = BarItemVisibility.Always;
          barButtonItem16.Visibility = BarItemVisibility.Never;
        }
        else
        {
          barButtonItem15.Visibility = BarItemVisibility.Never;
          barButtonItem16.Visibility = BarItemVisibility.Always;
        }
        SetVisibleDoc(isTrue);
      }
      else
      {
        simpleButton2.Visible = isTrue;
      }
      editFormButtonsControl1.btnOk.Enabled = true;
      // A lifted comparison, so null is never 77. For 77 the drop-down is forced visible in any
      // region, the unsigned items are hidden, and the MFC act item shows only in region 48.
      if(statusCode == 77)
      {
        barButtonItemAktMFC.Visibility = (Current.RegionCode == 48) ? BarItemVisibility.Always : BarItemVisibility.Never;
        dropDownButton1.Visible = true;
        barButtonItem13.Visibility = BarItemVisibility.Never;
        barButtonItem14.Visibility = BarItemVisibility.Never;
      }
    }

    /// <summary>
    /// DeleteDocument(true) is called whether the button is being shown or hidden.
    /// </summary>
    public void SetButtonAttachVisible(bool isTrue)
    {
      btnAddDocument.Visible = isTrue;
      _viewModel.DeleteDocument(true);
    }

    public void SetButtonPrintText(string text)
    {
      simpleButton2.Text = text;
    }

    /// <summary>
    /// Clears the note both in the editor and in the view model property it is bound to.
    /// </summary>
    public void EnableNote()
    {
      memoEdit1.Enabled = true;
      memoEdit1.Text = null;
      _viewModel.EPGUStatementStatusNote = null;
    }

    public void DisableAfterSave()
    {
      memoEdit1.Enabled = false;
      dataLookUpEdit1.Enabled = false;
    }

    private void btnNoticeCorrect_ItemClick(object sender, ItemClickEventArgs e)
    {
      
    }

    private void btnFailureOfReceive_ItemClick(object sender, ItemClickEventArgs e)
    {
      
    }

    private void btnFailureOfService_ItemClick(object sender, ItemClickEventArgs e)
    {
      
    }

    private void btnMFC_ItemClick(object sender, ItemClickEventArgs e)
    {
      
    }

    private void btnFailure_ItemClick(object sender, ItemClickEventArgs e)
    {
      
    }

    private void simpleButton2_Click(object sender, EventArgs e)
    {
      _viewModel.PrintNotice();
    }

    /// <summary>
    /// Stores the path for the statusLink click handler. The link is hidden when the path is empty
    /// or no file exists there, so Process.Start is only reached for an existing file.
    /// </summary>
    private void InitStatusModelLink()
    {
      _statusModelUrl = _viewModel.GetStatusModelLink();

      if (string.IsNullOrEmpty(_statusModelUrl) || !System.IO.File.Exists(_statusModelUrl))
      {
        statusLink.Visible = false;
      }
    }

    /// <summary>
    /// The unsigned refusal items pass false; barButtonItem15 and 16, whose captions mention ЭЦП,
    /// pass true to the same methods.
    /// </summary>
    private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
    {
      _viewModel.PrintFailureReceive(false);
    }

    private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
    {
      _viewModel.PrintFailureService(false);
    }

    /// <summary>
    /// IsAllStatus must be set before GetAllStatus. The lookup source is then reassigned so it
    /// shows the collection the property returns after the reload.
    /// </summary>
    private void btnAllStatus_Click(object sender, EventArgs e)
    {
      _viewModel.IsAllStatus = true;
      _viewModel.GetAllStatus();
      EPGUStatementStatusTypeBindingSource.DataSource = _viewModel.EPGUStatementStatusTypeCollection;
    }

    private void btnAddDocument_Click(object sender, EventArgs e)
    {
      _viewModel.AddDocument();
    }

    public void SetVisibleSlotDateTime(bool isVisible)
    {
      layoutControlItem2.Visibility = !isVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
    }

    public void SetVisibleCheckupDateTime(bool isVisible)
    {
      grDateCheckup.Visibility = !isVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
    }

    private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
    {
      _viewModel.PrintFailureReceive(true);
    }

    private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e)
    {
      _viewModel.PrintFailureService(true);
    }

    private void linkShowDoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      _viewModel.ShowDocument();
    }

    private void linkDeleteDoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      _viewModel.DeleteDocument(false);
    }

    /// <summary>
    /// The attach button shows only while auto-attachment is off; Checked is bound to
    /// IsAutoAttachment, so binding updates also reach here.
    /// </summary>
    private void cbAutoDoc_CheckedChanged(object sender, EventArgs e)
    {
      SetButtonAttachVisible(!cbAutoDoc.Checked);
    }

    private void simpleButton3_Click(object sender, EventArgs e)
    {
      _viewModel.SetCheckupDate();
    }

    /// <summary>
    /// Enables the "..." note picker only once a status is selected.
    /// </summary>
    public void StatusSelected(bool selected)
    {
      simpleButton1.Enabled = selected;
    }

    /// <summary>
    /// The lookup binding uses OnPropertyChanged, so this value is written straight back to
    /// EPGUStatementStatusType.
    /// </summary>
    public void RefreshLookUp(object value)
    {
      dataLookUpEdit1.EditValue = value;
    }

    #endregion

    /// <summary>
    /// components owns the binding sources, bar manager and popup menus created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so layout and bindings
    /// settle once. The lookup binding updates on every property change, and lcPreState,
    /// grDateCheckup and lcInforamationGroup start hidden until the view model shows them.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      layoutControl1 = new LayoutControl();
      tePreviousState = new TextEdit();
      viewModelBindingSource = new BindingSource(components);
      barManager1 = new BarManager(components);
      barDockControl1 = new BarDockControl();
      barDockControl2 = new BarDockControl();
      barDockControl3 = new BarDockControl();
      barDockControl4 = new BarDockControl();
      btnPrintStatement2 = new BarButtonItem();
      btnPrintPsm = new BarButtonItem();
      barSubItem1 = new BarSubItem();
      barButtonItem1 = new BarButtonItem();
      barButtonItem2 = new BarButtonItem();
      barButtonItem3 = new BarButtonItem();
      barButtonItem4 = new BarButtonItem();
      barButtonItem5 = new BarButtonItem();
      barButtonItem6 = new BarButtonItem();
      btnPrintStatement = new BarButtonItem();
      biPsm = new BarSubItem();
      biPrintPsm = new BarButtonItem();
      btnPrintPsm1 = new BarButtonItem();
      btnPrintPsm2 = new BarButtonItem();
      btnPrintPsm3 = new BarButtonItem();
      btnPrintPsm4 = new BarButtonItem();
      btnPrintPsm5 = new BarButtonItem();
      btnPrintPsm6 = new BarButtonItem();
      biPrintSvr = new BarButtonItem();
      btnPrintCard = new BarButtonItem();
      btnPrintDeregistration = new BarButtonItem();
      barButtonItem7 = new BarButtonItem();
      barButtonItem8 = new BarButtonItem();
      barButtonItem9 = new BarButtonItem();
      biPrintStatement = new BarButtonItem();
      biPrintNumber = new BarButtonItem();
      barButtonItem10 = new BarButtonItem();
      barButtonItem11 = new BarButtonItem();
      barButtonItem12 = new BarButtonItem();
      btnNoticeCorrect = new BarButtonItem();
      btnFailureOfReceive = new BarButtonItem();
      btnFailureOfService = new BarButtonItem();
      btnMFC = new BarButtonItem();
      btnFailure = new BarButtonItem();
      barButtonItem13 = new BarButtonItem();
      barButtonItemAktMFC = new BarButtonItem();
      barButtonItem14 = new BarButtonItem();
      barButtonItem15 = new BarButtonItem();
      barButtonItem16 = new BarButtonItem();
      meAdditionalNoteText = new MemoEdit();
      simpleButton3 = new SimpleButton();
      curCheckupDateTime = new CurrentDateWithTimeEdit();
      currentDateWithTimeEdit1 = new CurrentDateWithTimeEdit();
      btnAllStatus = new SimpleButton();
      simpleButton1 = new SimpleButton();
      memoEdit1 = new MemoEdit();
      textEdit2 = new TextEdit();
      currentDateEdit1 = new CurrentDateEdit();
      modelBindingSource = new BindingSource(components);
      dataLookUpEdit1 = new DataLookUpEdit();
      EPGUStatementStatusTypeBindingSource = new BindingSource(components);
      layoutControlGroup1 = new LayoutControlGroup();
      lcPreState = new LayoutControlGroup();
      layoutAllStatus = new LayoutControlItem();
      emptySpaceItem2 = new EmptySpaceItem();
      lcMainGroup = new LayoutControlGroup();
      layoutControlItem1 = new LayoutControlItem();
      liPreviousState = new LayoutControlItem();
      grDateCheckup = new LayoutControlGroup();
      layoutControlItem7 = new LayoutControlItem();
      layoutControlItem8 = new LayoutControlItem();
      emptySpaceItem3 = new EmptySpaceItem();
      layoutControlItem2 = new LayoutControlItem();
      lcNoteGroup = new LayoutControlGroup();
      layoutControlItem6 = new LayoutControlItem();
      layoutControlItem5 = new LayoutControlItem();
      emptySpaceItem1 = new EmptySpaceItem();
      lcInforamationGroup = new LayoutControlGroup();
      lcAdditionalNoteLayout = new LayoutControlItem();
      emptySpaceItem4 = new EmptySpaceItem();
      layoutControlItem3 = new LayoutControlItem();
      layoutControlItem4 = new LayoutControlItem();
      editFormButtonsControl1 = new EditFormButtonsControl();
      printPopupMenu = new PopupMenu(components);
      btnFinish = new SimpleButton();
      simpleButton2 = new SimpleButton();
      statusLink = new LinkLabel();
      printPopupMenuFailure = new PopupMenu(components);
      dropDownButton1 = new DropDownButton();
      btnAddDocument = new SimpleButton();
      cbAutoDoc = new CheckBox();
      linkShowDoc = new LinkLabel();
      linkDeleteDoc = new LinkLabel();
      ((ISupportInitialize)layoutControl1).BeginInit();
      layoutControl1.SuspendLayout();
      ((ISupportInitialize)tePreviousState.Properties).BeginInit();
      ((ISupportInitialize)viewModelBindingSource).BeginInit();
      ((ISupportInitialize)barManager1).BeginInit();
      ((ISupportInitialize)meAdditionalNoteText.Properties).BeginInit();
      ((ISupportInitialize)memoEdit1.Properties).BeginInit();
      ((ISupportInitialize)textEdit2.Properties).BeginInit();
      ((ISupportInitialize)currentDateEdit1.Properties.VistaTimeProperties).BeginInit();
      ((ISupportInitialize)currentDateEdit1.Properties).BeginInit();
      ((ISupportInitialize)modelBindingSource).BeginInit();
      ((ISupportInitialize)dataLookUpEdit1.Properties).BeginInit();
      ((ISupportInitialize)EPGUStatementStatusTypeBindingSource).BeginInit();
      ((ISupportInitialize)layoutControlGroup1).BeginInit();
      ((ISupportInitialize)lcPreState).BeginInit();
      ((ISupportInitialize)layoutAllStatus).BeginInit();
      ((ISupportInitialize)emptySpaceItem2).BeginInit();
      ((ISupportInitialize)lcMainGroup).BeginInit();
      ((ISupportInitialize)layoutControlItem1).BeginInit();
      ((ISupportInitialize)liPreviousState).BeginInit();
      ((ISupportInitialize)grDateCheckup).BeginInit();
      ((ISupportInitialize)layoutControlItem7).BeginInit();
      ((ISupportInitialize)layoutControlItem8).BeginInit();
      ((ISupportInitialize)emptySpaceItem3).BeginInit();
      ((ISupportInitialize)layoutControlItem2).BeginInit();
      ((ISupportInitialize)lcNoteGroup).BeginInit();
      ((ISupportInitialize)layoutControlItem6).BeginInit();
      ((ISupportInitialize)layoutControlItem5).BeginInit();
      ((ISupportInitialize)emptySpaceItem1).BeginInit();
      ((ISupportInitialize)lcInforamationGroup).BeginInit();
      ((ISupportInitialize)lcAdditionalNoteLayout).BeginInit();
      ((ISupportInitialize)emptySpaceItem4).BeginInit();
      ((ISupportInitialize)layoutControlItem3).BeginInit();
      ((ISupportInitialize)layoutControlItem4).BeginInit();
      ((ISupportInitialize)printPopupMenu).BeginInit();
      ((ISupportInitialize)printPopupMenuFailure).BeginInit();
      SuspendLayout();

      layoutControl1.Controls.Add(tePreviousState);
      layoutControl1.Controls.Add(meAdditionalNoteText);
      layoutControl1.Controls.Add(simpleButton3);
      layoutControl1.Controls.Add(curCheckupDateTime);
      layoutControl1.Controls.Add(currentDateWithTimeEdit1);
      layoutControl1.Controls.Add(btnAllStatus);
      layoutControl1.Controls.Add(simpleButton1);
      layoutControl1.Controls.Add(memoEdit1);
      layoutControl1.Controls.Add(textEdit2);
      layoutControl1.Controls.Add(currentDateEdit1);
      layoutControl1.Controls.Add(dataLookUpEdit1);
      layoutControl1.Dock = DockStyle.Top;
      layoutControl1.Location = new Point(0, 0);
      layoutControl1.Margin = new System.Windows.Forms.Padding(0);
      layoutControl1.Name = "layoutControl1";
      layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(807, 228, 843, 350);
      layoutControl1.Root = layoutControlGroup1;
      layoutControl1.Size = new Size(694, 250);
      layoutControl1.TabIndex = 12;
      layoutControl1.Text = "layoutControl1";

      tePreviousState.DataBindings.Add(new Binding("Text", viewModelBindingSource, "PreviousState", true));
      tePreviousState.Enabled = false;
      tePreviousState.Location = new Point(98, 36);
      tePreviousState.MenuManager = barManager1;
      tePreviousState.Name = "tePreviousState";
      tePreviousState.Size = new Size(456, 20);
      tePreviousState.StyleController = layoutControl1;
      tePreviousState.TabIndex = 72;

      viewModelBindingSource.DataSource = typeof(EPGUStatementStatusEditViewModel);

      barManager1.DockControls.Add(barDockControl1);
      barManager1.DockControls.Add(barDockControl2);
      barManager1.DockControls.Add(barDockControl3);
      barManager1.DockControls.Add(barDockControl4);
      barManager1.Form = this;
      barManager1.Items.AddRange(new BarItem[] {
        btnPrintStatement2,
        btnPrintPsm,
        barSubItem1,
        barButtonItem1,
        barButtonItem2,
        barButtonItem3,
        barButtonItem4,
        barButtonItem5,
        barButtonItem6,
        btnPrintStatement,
        biPsm,
        btnPrintPsm1,
        btnPrintPsm2,
        btnPrintPsm3,
        btnPrintPsm4,
        btnPrintPsm5,
        btnPrintPsm6,
        biPrintSvr,
        biPrintPsm,
        btnPrintCard,
        btnPrintDeregistration,
        barButtonItem7,
        barButtonItem8,
        barButtonItem9,
        biPrintStatement,
        biPrintNumber,
        barButtonItem10,
        barButtonItem11,
        barButtonItem12,
        btnNoticeCorrect,
        btnFailureOfReceive,
        btnFailureOfService,
        btnMFC,
        btnFailure,
        barButtonItem13,
        barButtonItemAktMFC,
        barButtonItem14,
        barButtonItem15,
        barButtonItem16});
      barManager1.MaxItemId = 38;

      barDockControl1.CausesValidation = false;
      barDockControl1.Dock = DockStyle.Top;
      barDockControl1.Location = new Point(0, 0);
      barDockControl1.Size = new Size(694, 0);

      barDockControl2.CausesValidation = false;
      barDockControl2.Dock = DockStyle.Bottom;
      barDockControl2.Location = new Point(0, 311);
      barDockControl2.Size = new Size(694, 0);

      barDockControl3.CausesValidation = false;
      barDockControl3.Dock = DockStyle.Left;
      barDockControl3.Location = new Point(0, 0);
      barDockControl3.Size = new Size(0, 311);

      barDockControl4.CausesValidation = false;
      barDockControl4.Dock = DockStyle.Right;
      barDockControl4.Location = new Point(694, 0);
      barDockControl4.Size = new Size(0, 311);

      btnPrintStatement2.Caption = "Печать заявления";
      btnPrintStatement2.Id = 1;
      btnPrintStatement2.Name = "btnPrintStatement2";

      btnPrintPsm.Caption = "Печать ПСМ";
      btnPrintPsm.Id = 2;
      btnPrintPsm.Name = "btnPrintPsm";

      barSubItem1.Caption = "Печать ПСМ";
      barSubItem1.Id = 3;
      barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(barButtonItem1),
        new LinkPersistInfo(barButtonItem2),
        new LinkPersistInfo(barButtonItem3),
        new LinkPersistInfo(barButtonItem4),
        new LinkPersistInfo(barButtonItem5),
        new LinkPersistInfo(barButtonItem6)});
      barSubItem1.Name = "barSubItem1";

      barButtonItem1.Caption = "Запись №1";
      barButtonItem1.Id = 4;
      barButtonItem1.Name = "barButtonItem1";

      barButtonItem2.Caption = "Запись №2";
      barButtonItem2.Id = 5;
      barButtonItem2.Name = "barButtonItem2";

      barButtonItem3.Caption = "Запись №3";
      barButtonItem3.Id = 6;
      barButtonItem3.Name = "barButtonItem3";

      barButtonItem4.Caption = "Запись №4";
      barButtonItem4.Id = 7;
      barButtonItem4.Name = "barButtonItem4";

      barButtonItem5.Caption = "Запись №5";
      barButtonItem5.Id = 8;
      barButtonItem5.Name = "barButtonItem5";

      barButtonItem6.Caption = "Запись №6";
      barButtonItem6.Id = 9;
      barButtonItem6.Name = "barButtonItem6";

      btnPrintStatement.Caption = "Печать заявления";
      btnPrintStatement.Id = 10;
      btnPrintStatement.Name = "btnPrintStatement";

      biPsm.Caption = "Печать ПСМ";
      biPsm.Id = 11;
      biPsm.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(biPrintPsm),
        new LinkPersistInfo(btnPrintPsm1),
        new LinkPersistInfo(btnPrintPsm2),
        new LinkPersistInfo(btnPrintPsm3),
        new LinkPersistInfo(btnPrintPsm4),
        new LinkPersistInfo(btnPrintPsm5),
        new LinkPersistInfo(btnPrintPsm6)});
      biPsm.Name = "biPsm";

      biPrintPsm.Caption = "Новый";
      biPrintPsm.Id = 19;
      biPrintPsm.Name = "biPrintPsm";

      btnPrintPsm1.Caption = "Запись №1";
      btnPrintPsm1.Id = 12;
      btnPrintPsm1.Name = "btnPrintPsm1";

      btnPrintPsm2.Caption = "Запись №2";
      btnPrintPsm2.Id = 13;
      btnPrintPsm2.Name = "btnPrintPsm2";

      btnPrintPsm3.Caption = "Запись №3";
      btnPrintPsm3.Id = 14;
      btnPrintPsm3.Name = "btnPrintPsm3";

      btnPrintPsm4.Caption = "Запись №4";
      btnPrintPsm4.Id = 15;
      btnPrintPsm4.Name = "btnPrintPsm4";

      btnPrintPsm5.Caption = "Запись №5";
      btnPrintPsm5.Id = 16;
      btnPrintPsm5.Name = "btnPrintPsm5";

      btnPrintPsm6.Caption = "Запись №6";
      btnPrintPsm6.Id = 17;
      btnPrintPsm6.Name = "btnPrintPsm6";

      biPrintSvr.Caption = "Печать СВР";
      biPrintSvr.Id = 18;
      biPrintSvr.Name = "biPrintSvr";

      btnPrintCard.Caption = "Печать карточки";
      btnPrintCard.Id = 20;
      btnPrintCard.Name = "btnPrintCard";

      btnPrintDeregistration.Caption = "Печать заявления на снятие с учёта";
      btnPrintDeregistration.Id = 19;
      btnPrintDeregistration.Name = "btnPrintDeregistration";

      barButtonItem7.Caption = "Талон допуска";
      barButtonItem7.Id = 21;
      barButtonItem7.Name = "barButtonItem7";

      barButtonItem8.Caption = "Свидетельство о прохождении ТО";
      barButtonItem8.Id = 22;
      barButtonItem8.Name = "barButtonItem8";

      barButtonItem9.Caption = "Бланк акта ТО";
      barButtonItem9.Id = 23;
      barButtonItem9.Name = "barButtonItem9";

      biPrintStatement.Caption = "Печать заявления";
      biPrintStatement.Id = 24;
      biPrintStatement.Name = "biPrintStatement";

      biPrintNumber.Caption = "Номер заявления";
      biPrintNumber.Id = 25;
      biPrintNumber.Name = "biPrintNumber";

      barButtonItem10.Caption = "Печать отказа";
      barButtonItem10.Id = 26;
      barButtonItem10.Name = "barButtonItem10";

      barButtonItem11.Caption = "Печать уведомления";
      barButtonItem11.Id = 27;
      barButtonItem11.Name = "barButtonItem11";

      barButtonItem12.Caption = "Уведомление о приеме документов с МФЦ";
      barButtonItem12.Id = 28;
      barButtonItem12.Name = "barButtonItem12";
      barButtonItem12.ItemClick += new ItemClickEventHandler(barButtonItem12_ItemClick);

      btnNoticeCorrect.Caption = "Уведомление о приеме документов";
      btnNoticeCorrect.Id = 29;
      btnNoticeCorrect.Name = "btnNoticeCorrect";
      btnNoticeCorrect.ItemClick += new ItemClickEventHandler(btnNoticeCorrect_ItemClick);

      btnFailureOfReceive.Caption = "Уведомление об отказе в приеме документов";
      btnFailureOfReceive.Id = 30;
      btnFailureOfReceive.Name = "btnFailureOfReceive";
      btnFailureOfReceive.ItemClick += new ItemClickEventHandler(btnFailureOfReceive_ItemClick);

      btnFailureOfService.Caption = "Уведомление об отказе в предоставлении услуги";
      btnFailureOfService.Id = 31;
      btnFailureOfService.Name = "btnFailureOfService";
      btnFailureOfService.ItemClick += new ItemClickEventHandler(btnFailureOfService_ItemClick);

      btnMFC.Caption = "Уведомление о состоянии приема документов с МФЦ";
      btnMFC.Id = 32;
      btnMFC.Name = "btnMFC";
      btnMFC.ItemClick += new ItemClickEventHandler(btnMFC_ItemClick);

      btnFailure.Caption = "Печать отказа";
      btnFailure.Id = 33;
      btnFailure.Name = "btnFailure";
      btnFailure.ItemClick += new ItemClickEventHandler(btnFailure_ItemClick);

      barButtonItem13.Caption = "Печать отказа приема документов";
      barButtonItem13.Id = 34;
      barButtonItem13.Name = "barButtonItem13";
      barButtonItem13.ItemClick += new ItemClickEventHandler(barButtonItem13_ItemClick);

      barButtonItemAktMFC.Caption = "Печать акта приема-передачи документов в МФЦ";
      barButtonItemAktMFC.Id = 38;
      barButtonItemAktMFC.Name = "barButtonItemAktMFC";

      barButtonItem14.Caption = "Печать отказа предоставления услуги";
      barButtonItem14.Id = 35;
      barButtonItem14.Name = "barButtonItem14";
      barButtonItem14.ItemClick += new ItemClickEventHandler(barButtonItem14_ItemClick);

      barButtonItem15.Caption = "Печать отказа приема документов c ЭЦП";
      barButtonItem15.Id = 36;
      barButtonItem15.Name = "barButtonItem15";
      barButtonItem15.ItemClick += new ItemClickEventHandler(barButtonItem15_ItemClick);

      barButtonItem16.Caption = "Печать отказа предоставления услуги с ЭЦП";
      barButtonItem16.Id = 37;
      barButtonItem16.Name = "barButtonItem16";
      barButtonItem16.ItemClick += new ItemClickEventHandler(barButtonItem16_ItemClick);

      meAdditionalNoteText.DataBindings.Add(new Binding("EditValue", viewModelBindingSource, "EpguStatementStatusAdditionalNote", true));
      meAdditionalNoteText.Location = new Point(168, 146);
      meAdditionalNoteText.Name = "meAdditionalNoteText";
      meAdditionalNoteText.Size = new Size(359, 68);
      meAdditionalNoteText.StyleController = layoutControl1;
      meAdditionalNoteText.TabIndex = 71;

      simpleButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      simpleButton3.Location = new Point(274, 60);
      simpleButton3.Name = "simpleButton3";
      simpleButton3.Size = new Size(116, 22);
      simpleButton3.StyleController = layoutControl1;
      simpleButton3.TabIndex = 71;
      simpleButton3.Text = "Заполнить";
      simpleButton3.Click += new EventHandler(simpleButton3_Click);

      curCheckupDateTime.DataBindings.Add(new Binding("EditValueWithTime", viewModelBindingSource, "CheckupDate", true));
      curCheckupDateTime.EditValueWithTime = new DateTime(2000, 1, 1, 0, 0, 0, 0);
      curCheckupDateTime.Location = new Point(98, 60);
      curCheckupDateTime.Name = "curCheckupDateTime";
      curCheckupDateTime.Size = new Size(172, 22);
      curCheckupDateTime.TabIndex = 71;

      currentDateWithTimeEdit1.DataBindings.Add(new Binding("EditValueWithTime", viewModelBindingSource, "SlotDateTime", true));
      currentDateWithTimeEdit1.EditValueWithTime = new DateTime(2000, 1, 1, 0, 0, 0, 0);
      currentDateWithTimeEdit1.Location = new Point(98, 86);
      currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
      currentDateWithTimeEdit1.Size = new Size(456, 20);
      currentDateWithTimeEdit1.TabIndex = 64;

      btnAllStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btnAllStatus.Location = new Point(558, 12);
      btnAllStatus.Name = "btnAllStatus";
      btnAllStatus.Size = new Size(124, 22);
      btnAllStatus.StyleController = layoutControl1;
      btnAllStatus.TabIndex = 59;
      btnAllStatus.Text = "Предыдущие статусы";
      btnAllStatus.Click += new EventHandler(btnAllStatus_Click);

      simpleButton1.Location = new Point(531, 110);
      simpleButton1.Name = "simpleButton1";
      simpleButton1.Size = new Size(23, 22);
      simpleButton1.StyleController = layoutControl1;
      simpleButton1.TabIndex = 10;
      simpleButton1.Text = "...";
      simpleButton1.Click += new EventHandler(simpleButton1_Click);

      memoEdit1.DataBindings.Add(new Binding("EditValue", viewModelBindingSource, "EPGUStatementStatusNote", true));
      memoEdit1.Enabled = false;
      memoEdit1.Location = new Point(98, 110);
      memoEdit1.Name = "memoEdit1";
      memoEdit1.Size = new Size(429, 32);
      memoEdit1.StyleController = layoutControl1;
      memoEdit1.TabIndex = 9;

      textEdit2.DataBindings.Add(new Binding("EditValue", viewModelBindingSource, "InspectorName", true));
      textEdit2.Enabled = false;
      textEdit2.Location = new Point(285, 218);
      textEdit2.Name = "textEdit2";
      textEdit2.Size = new Size(269, 20);
      textEdit2.StyleController = layoutControl1;
      textEdit2.TabIndex = 8;

      currentDateEdit1.DataBindings.Add(new Binding("EditValue", modelBindingSource, "StatusChangeDate", true));
      currentDateEdit1.EditValue = null;
      currentDateEdit1.Location = new Point(98, 218);
      currentDateEdit1.Name = "currentDateEdit1";
      currentDateEdit1.Properties.AllowNullInput = DefaultBoolean.True;
      currentDateEdit1.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
      currentDateEdit1.Properties.Mask.MaskType = MaskType.DateTime;
      currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
      currentDateEdit1.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
      currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
        new EditorButton()});
      currentDateEdit1.Size = new Size(97, 20);
      currentDateEdit1.StyleController = layoutControl1;
      currentDateEdit1.TabIndex = 7;

      modelBindingSource.DataSource = typeof(EPGUStatementStatus);

      dataLookUpEdit1.DataBindings.Add(new Binding("EditValue", viewModelBindingSource, "EPGUStatementStatusType", true, DataSourceUpdateMode.OnPropertyChanged));
      dataLookUpEdit1.Location = new Point(98, 12);
      dataLookUpEdit1.Name = "dataLookUpEdit1";
      dataLookUpEdit1.Properties.AllowNullInput = DefaultBoolean.False;
      dataLookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)});
      dataLookUpEdit1.Properties.Columns.AddRange(new LookUpColumnInfo[] {
        new LookUpColumnInfo("Name", "Name")});
      dataLookUpEdit1.Properties.DataSource = EPGUStatementStatusTypeBindingSource;
      dataLookUpEdit1.Properties.DisplayMember = "Name";
      dataLookUpEdit1.Properties.ShowHeader = false;
      dataLookUpEdit1.Size = new Size(456, 20);
      dataLookUpEdit1.StyleController = layoutControl1;
      dataLookUpEdit1.TabIndex = 5;

      EPGUStatementStatusTypeBindingSource.DataSource = typeof(EPGUStatementStatusType);

      layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
        lcPreState,
        lcMainGroup});
      layoutControlGroup1.Location = new Point(0, 0);
      layoutControlGroup1.Name = "Root";
      layoutControlGroup1.Size = new Size(694, 250);
      layoutControlGroup1.Text = "Root";
      layoutControlGroup1.TextVisible = false;

      lcPreState.CustomizationFormText = "lcPreState";
      lcPreState.GroupBordersVisible = false;
      lcPreState.Items.AddRange(new BaseLayoutItem[] {
        layoutAllStatus,
        emptySpaceItem2});
      lcPreState.Location = new Point(546, 0);
      lcPreState.Name = "lcPreState";
      lcPreState.Size = new Size(128, 230);
      lcPreState.Text = "lcPreState";
      lcPreState.TextVisible = false;
      lcPreState.Visibility = LayoutVisibility.Never;

      layoutAllStatus.Control = btnAllStatus;
      layoutAllStatus.CustomizationFormText = "layoutAllStatus";
      layoutAllStatus.Location = new Point(0, 0);
      layoutAllStatus.MaxSize = new Size(0, 26);
      layoutAllStatus.MinSize = new Size(128, 26);
      layoutAllStatus.Name = "layoutAllStatus";
      layoutAllStatus.Size = new Size(128, 26);
      layoutAllStatus.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutAllStatus.Text = "layoutAllStatus";
      layoutAllStatus.TextSize = new Size(0, 0);
      layoutAllStatus.TextToControlDistance = 0;
      layoutAllStatus.TextVisible = false;

      emptySpaceItem2.AllowHotTrack = false;
      emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
      emptySpaceItem2.Location = new Point(0, 26);
      emptySpaceItem2.Name = "emptySpaceItem2";
      emptySpaceItem2.Size = new Size(128, 204);
      emptySpaceItem2.Text = "emptySpaceItem2";
      emptySpaceItem2.TextSize = new Size(0, 0);

      lcMainGroup.CustomizationFormText = "lcMainGroup";
      lcMainGroup.GroupBordersVisible = false;
      lcMainGroup.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem1,
        liPreviousState,
        grDateCheckup,
        layoutControlItem2,
        lcNoteGroup,
        lcInforamationGroup,
        layoutControlItem3,
        layoutControlItem4});
      lcMainGroup.Location = new Point(0, 0);
      lcMainGroup.Name = "lcMainGroup";
      lcMainGroup.Size = new Size(546, 230);
      lcMainGroup.Text = "lcMainGroup";
      lcMainGroup.TextVisible = false;

      layoutControlItem1.Control = dataLookUpEdit1;
      layoutControlItem1.CustomizationFormText = "Статус";
      layoutControlItem1.Location = new Point(0, 0);
      layoutControlItem1.MaxSize = new Size(0, 24);
      layoutControlItem1.MinSize = new Size(140, 24);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new Size(546, 24);
      layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutControlItem1.Text = "Статус";
      layoutControlItem1.TextSize = new Size(83, 13);

      liPreviousState.AppearanceItemCaption.ForeColor = Color.Black;
      liPreviousState.AppearanceItemCaption.Options.UseBackColor = true;
      liPreviousState.AppearanceItemCaption.Options.UseForeColor = true;
      liPreviousState.AppearanceItemCaption.Options.UseTextOptions = true;
      liPreviousState.Control = tePreviousState;
      liPreviousState.CustomizationFormText = "Пред. статус";
      liPreviousState.Location = new Point(0, 24);
      liPreviousState.MaxSize = new Size(0, 24);
      liPreviousState.MinSize = new Size(140, 24);
      liPreviousState.Name = "liPreviousState";
      liPreviousState.Size = new Size(546, 24);
      liPreviousState.SizeConstraintsType = SizeConstraintsType.Custom;
      liPreviousState.Text = "Пред. статус";
      liPreviousState.TextSize = new Size(83, 13);

      grDateCheckup.CustomizationFormText = "grDateCheckup";
      grDateCheckup.GroupBordersVisible = false;
      grDateCheckup.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem7,
        layoutControlItem8,
        emptySpaceItem3});
      grDateCheckup.Location = new Point(0, 48);
      grDateCheckup.Name = "grDateCheckup";
      grDateCheckup.Size = new Size(546, 26);
      grDateCheckup.Text = "grDateCheckup";
      grDateCheckup.Visibility = LayoutVisibility.Never;

      layoutControlItem7.Control = curCheckupDateTime;
      layoutControlItem7.CustomizationFormText = "Дата осмотра";
      layoutControlItem7.Location = new Point(0, 0);
      layoutControlItem7.MaxSize = new Size(0, 26);
      layoutControlItem7.MinSize = new Size(190, 26);
      layoutControlItem7.Name = "layoutControlItem7";
      layoutControlItem7.Size = new Size(262, 26);
      layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutControlItem7.Text = "Дата осмотра";
      layoutControlItem7.TextSize = new Size(83, 13);

      layoutControlItem8.Control = simpleButton3;
      layoutControlItem8.CustomizationFormText = "layoutControlItem8";
      layoutControlItem8.Location = new Point(262, 0);
      layoutControlItem8.MaxSize = new Size(120, 26);
      layoutControlItem8.MinSize = new Size(120, 26);
      layoutControlItem8.Name = "layoutControlItem8";
      layoutControlItem8.Size = new Size(120, 26);
      layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutControlItem8.Text = "layoutControlItem8";
      layoutControlItem8.TextSize = new Size(0, 0);
      layoutControlItem8.TextToControlDistance = 0;
      layoutControlItem8.TextVisible = false;

      emptySpaceItem3.AllowHotTrack = false;
      emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
      emptySpaceItem3.Location = new Point(382, 0);
      emptySpaceItem3.MaxSize = new Size(0, 26);
      emptySpaceItem3.MinSize = new Size(10, 26);
      emptySpaceItem3.Name = "emptySpaceItem3";
      emptySpaceItem3.Size = new Size(164, 26);
      emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
      emptySpaceItem3.Text = "emptySpaceItem3";
      emptySpaceItem3.TextSize = new Size(0, 0);

      layoutControlItem2.Control = currentDateWithTimeEdit1;
      layoutControlItem2.CustomizationFormText = "Запись на прием";
      layoutControlItem2.Location = new Point(0, 74);
      layoutControlItem2.MaxSize = new Size(0, 24);
      layoutControlItem2.MinSize = new Size(190, 24);
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.Size = new Size(546, 24);
      layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutControlItem2.Text = "Запись на прием";
      layoutControlItem2.TextSize = new Size(83, 13);

      lcNoteGroup.CustomizationFormText = "lcButtonGroup";
      lcNoteGroup.GroupBordersVisible = false;
      lcNoteGroup.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem6,
        layoutControlItem5,
        emptySpaceItem1});
      lcNoteGroup.Location = new Point(0, 98);
      lcNoteGroup.Name = "lcNoteGroup";
      lcNoteGroup.Size = new Size(546, 36);
      lcNoteGroup.Text = "lcNoteGroup";
      lcNoteGroup.TextVisible = false;

      layoutControlItem6.Control = simpleButton1;
      layoutControlItem6.CustomizationFormText = "layoutControlItem6";
      layoutControlItem6.Location = new Point(519, 0);
      layoutControlItem6.Name = "layoutControlItem6";
      layoutControlItem6.Size = new Size(27, 26);
      layoutControlItem6.Text = "layoutControlItem6";
      layoutControlItem6.TextAlignMode = TextAlignModeItem.CustomSize;
      layoutControlItem6.TextSize = new Size(0, 0);
      layoutControlItem6.TextToControlDistance = 0;
      layoutControlItem6.TextVisible = false;

      layoutControlItem5.Control = memoEdit1;
      layoutControlItem5.CustomizationFormText = "Примечание";
      layoutControlItem5.Location = new Point(0, 0);
      layoutControlItem5.MinSize = new Size(100, 20);
      layoutControlItem5.Name = "layoutControlItem5";
      layoutControlItem5.Size = new Size(519, 36);
      layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutControlItem5.Text = "Примечание";
      layoutControlItem5.TextSize = new Size(83, 13);

      emptySpaceItem1.AllowHotTrack = false;
      emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      emptySpaceItem1.Location = new Point(519, 26);
      emptySpaceItem1.Name = "emptySpaceItem1";
      emptySpaceItem1.Size = new Size(27, 10);
      emptySpaceItem1.Text = "emptySpaceItem1";
      emptySpaceItem1.TextSize = new Size(0, 0);

      lcInforamationGroup.CustomizationFormText = "lcInforamationGroup";
      lcInforamationGroup.GroupBordersVisible = false;
      lcInforamationGroup.Items.AddRange(new BaseLayoutItem[] {
        lcAdditionalNoteLayout,
        emptySpaceItem4});
      lcInforamationGroup.Location = new Point(0, 134);
      lcInforamationGroup.Name = "lcInforamationGroup";
      lcInforamationGroup.Size = new Size(546, 72);
      lcInforamationGroup.Text = "lcInforamationGroup";
      lcInforamationGroup.TextVisible = false;
      lcInforamationGroup.Visibility = LayoutVisibility.Never;

      lcAdditionalNoteLayout.Control = meAdditionalNoteText;
      lcAdditionalNoteLayout.CustomizationFormText = "Дополнительная информация";
      lcAdditionalNoteLayout.Location = new Point(0, 0);
      lcAdditionalNoteLayout.MinSize = new Size(170, 40);
      lcAdditionalNoteLayout.Name = "lcAdditionalNoteLayout";
      lcAdditionalNoteLayout.Size = new Size(519, 72);
      lcAdditionalNoteLayout.SizeConstraintsType = SizeConstraintsType.Custom;
      lcAdditionalNoteLayout.Text = "Дополнительная информация";
      lcAdditionalNoteLayout.TextAlignMode = TextAlignModeItem.CustomSize;
      lcAdditionalNoteLayout.TextSize = new Size(151, 36);
      lcAdditionalNoteLayout.TextToControlDistance = 5;

      emptySpaceItem4.AllowHotTrack = false;
      emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
      emptySpaceItem4.Location = new Point(519, 0);
      emptySpaceItem4.Name = "emptySpaceItem4";
      emptySpaceItem4.Size = new Size(27, 72);
      emptySpaceItem4.Text = "emptySpaceItem4";
      emptySpaceItem4.TextSize = new Size(0, 0);

      layoutControlItem3.Control = currentDateEdit1;
      layoutControlItem3.CustomizationFormText = "Дата";
      layoutControlItem3.Location = new Point(0, 206);
      layoutControlItem3.MaxSize = new Size(0, 24);
      layoutControlItem3.MinSize = new Size(140, 24);
      layoutControlItem3.Name = "layoutControlItem3";
      layoutControlItem3.Size = new Size(187, 24);
      layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutControlItem3.Text = "Дата";
      layoutControlItem3.TextSize = new Size(83, 13);

      layoutControlItem4.Control = textEdit2;
      layoutControlItem4.CustomizationFormText = "Инспектор";
      layoutControlItem4.Location = new Point(187, 206);
      layoutControlItem4.MaxSize = new Size(0, 24);
      layoutControlItem4.MinSize = new Size(140, 24);
      layoutControlItem4.Name = "layoutControlItem4";
      layoutControlItem4.Size = new Size(359, 24);
      layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutControlItem4.Text = "Инспектор";
      layoutControlItem4.TextSize = new Size(83, 13);

      editFormButtonsControl1.Dock = DockStyle.Bottom;
      editFormButtonsControl1.Location = new Point(0, 275);
      editFormButtonsControl1.MaximumSize = new Size(20000, 36);
      editFormButtonsControl1.MinimumSize = new Size(0, 36);
      editFormButtonsControl1.Name = "editFormButtonsControl1";
      editFormButtonsControl1.Size = new Size(694, 36);
      editFormButtonsControl1.TabIndex = 13;

      printPopupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(btnNoticeCorrect),
        new LinkPersistInfo(btnFailureOfReceive),
        new LinkPersistInfo(btnFailureOfService),
        new LinkPersistInfo(btnMFC),
        new LinkPersistInfo(btnFailure)});
      printPopupMenu.Manager = barManager1;
      printPopupMenu.Name = "printPopupMenu";

      btnFinish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btnFinish.DataBindings.Add(new Binding("Visible", viewModelBindingSource, "AllowPrint", true));
      btnFinish.Location = new Point(526, 282);
      btnFinish.Name = "btnFinish";
      btnFinish.Size = new Size(162, 23);
      btnFinish.TabIndex = 39;
      btnFinish.Text = "Завершить ввод";

      simpleButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      simpleButton2.Location = new Point(358, 282);
      simpleButton2.Name = "simpleButton2";
      simpleButton2.Size = new Size(162, 23);
      simpleButton2.TabIndex = 44;
      simpleButton2.Text = "Печать уведомления";
      simpleButton2.Click += new EventHandler(simpleButton2_Click);

      statusLink.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      statusLink.AutoSize = true;
      statusLink.Location = new Point(12, 249);
      statusLink.Name = "statusLink";
      statusLink.Size = new Size(153, 13);
      statusLink.TabIndex = 49;
      statusLink.TabStop = true;
      statusLink.Text = "Показать статусную модель";

      printPopupMenuFailure.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(barButtonItem13),
        new LinkPersistInfo(barButtonItemAktMFC),
        new LinkPersistInfo(barButtonItem14),
        new LinkPersistInfo(barButtonItem15),
        new LinkPersistInfo(barButtonItem16)});
      printPopupMenuFailure.Manager = barManager1;
      printPopupMenuFailure.Name = "printPopupMenuFailure";

      dropDownButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      dropDownButton1.DropDownControl = printPopupMenuFailure;
      dropDownButton1.Location = new Point(446, 282);
      dropDownButton1.Name = "dropDownButton1";
      dropDownButton1.ShowArrowButton = false;
      dropDownButton1.Size = new Size(74, 24);
      dropDownButton1.TabIndex = 54;
      dropDownButton1.Text = "Печать";

      btnAddDocument.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btnAddDocument.Location = new Point(300, 283);
      btnAddDocument.Name = "btnAddDocument";
      btnAddDocument.Size = new Size(131, 23);
      btnAddDocument.TabIndex = 59;
      btnAddDocument.Text = "Прикрепить документ";
      btnAddDocument.Visible = false;
      btnAddDocument.Click += new EventHandler(btnAddDocument_Click);

      cbAutoDoc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      cbAutoDoc.AutoSize = true;
      cbAutoDoc.DataBindings.Add(new Binding("Checked", viewModelBindingSource, "IsAutoAttachment", true));
      cbAutoDoc.Location = new Point(15, 288);
      cbAutoDoc.Name = "cbAutoDoc";
      cbAutoDoc.Size = new Size(181, 17);
      cbAutoDoc.TabIndex = 64;
      cbAutoDoc.Text = "Автоприкрепление документа";
      cbAutoDoc.UseVisualStyleBackColor = true;
      cbAutoDoc.Visible = false;
      cbAutoDoc.CheckedChanged += new EventHandler(cbAutoDoc_CheckedChanged);

      linkShowDoc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      linkShowDoc.Location = new Point(12, 267);
      linkShowDoc.Name = "linkShowDoc";
      linkShowDoc.Size = new Size(110, 20);
      linkShowDoc.TabIndex = 65;
      linkShowDoc.TabStop = true;
      linkShowDoc.Text = "Показать документ";
      linkShowDoc.Visible = false;
      linkShowDoc.LinkClicked += new LinkLabelLinkClickedEventHandler(linkShowDoc_LinkClicked);

      linkDeleteDoc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      linkDeleteDoc.Location = new Point(128, 267);
      linkDeleteDoc.Name = "linkDeleteDoc";
      linkDeleteDoc.Size = new Size(126, 20);
      linkDeleteDoc.TabIndex = 66;
      linkDeleteDoc.TabStop = true;
      linkDeleteDoc.Text = "Открепить документ";
      linkDeleteDoc.Visible = false;
      linkDeleteDoc.LinkClicked += new LinkLabelLinkClickedEventHandler(linkDeleteDoc_LinkClicked);

      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(694, 311);
      Controls.Add(linkDeleteDoc);
      Controls.Add(linkShowDoc);
      Controls.Add(cbAutoDoc);
      Controls.Add(btnAddDocument);
      Controls.Add(dropDownButton1);
      Controls.Add(statusLink);
      Controls.Add(simpleButton2);
      Controls.Add(btnFinish);
      Controls.Add(editFormButtonsControl1);
      Controls.Add(layoutControl1);
      Controls.Add(barDockControl3);
      Controls.Add(barDockControl4);
      Controls.Add(barDockControl2);
      Controls.Add(barDockControl1);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "EPGUStatementStatusEditWinForm";
      Text = "Изменение статуса заявки";

      ((ISupportInitialize)layoutControl1).EndInit();
      layoutControl1.ResumeLayout(false);
      ((ISupportInitialize)tePreviousState.Properties).EndInit();
      ((ISupportInitialize)viewModelBindingSource).EndInit();
      ((ISupportInitialize)barManager1).EndInit();
      ((ISupportInitialize)meAdditionalNoteText.Properties).EndInit();
      ((ISupportInitialize)memoEdit1.Properties).EndInit();
      ((ISupportInitialize)textEdit2.Properties).EndInit();
      ((ISupportInitialize)currentDateEdit1.Properties.VistaTimeProperties).EndInit();
      ((ISupportInitialize)currentDateEdit1.Properties).EndInit();
      ((ISupportInitialize)modelBindingSource).EndInit();
      ((ISupportInitialize)dataLookUpEdit1.Properties).EndInit();
      ((ISupportInitialize)EPGUStatementStatusTypeBindingSource).EndInit();
      ((ISupportInitialize)layoutControlGroup1).EndInit();
      ((ISupportInitialize)lcPreState).EndInit();
      ((ISupportInitialize)layoutAllStatus).EndInit();
      ((ISupportInitialize)emptySpaceItem2).EndInit();
      ((ISupportInitialize)lcMainGroup).EndInit();
      ((ISupportInitialize)layoutControlItem1).EndInit();
      ((ISupportInitialize)liPreviousState).EndInit();
      ((ISupportInitialize)grDateCheckup).EndInit();
      ((ISupportInitialize)layoutControlItem7).EndInit();
      ((ISupportInitialize)layoutControlItem8).EndInit();
      ((ISupportInitialize)emptySpaceItem3).EndInit();
      ((ISupportInitialize)layoutControlItem2).EndInit();
      ((ISupportInitialize)lcNoteGroup).EndInit();
      ((ISupportInitialize)layoutControlItem6).EndInit();
      ((ISupportInitialize)layoutControlItem5).EndInit();
      ((ISupportInitialize)emptySpaceItem1).EndInit();
      ((ISupportInitialize)lcInforamationGroup).EndInit();
      ((ISupportInitialize)lcAdditionalNoteLayout).EndInit();
      ((ISupportInitialize)emptySpaceItem4).EndInit();
      ((ISupportInitialize)layoutControlItem3).EndInit();
      ((ISupportInitialize)layoutControlItem4).EndInit();
      ((ISupportInitialize)printPopupMenu).EndInit();
      ((ISupportInitialize)printPopupMenuFailure).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    /// <summary>
    /// Written by InitStatusModelLink and read by the statusLink click handler.
    /// </summary>
    private string _statusModelUrl = string.Empty;
  }
}
