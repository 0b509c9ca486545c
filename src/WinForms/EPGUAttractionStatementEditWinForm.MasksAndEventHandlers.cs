/*
 * Implements the statement edit view for the form. Editor button clicks are passed on to the view
 * model, and selection dialogs come from stored factory delegates. The view model, in turn, calls
 * back here to change input masks, tooltips and which layout items are visible. Masks for
 * identity-document fields are looked up by document type code through IdentityDocumentTypeDAO,
 * inside a short-lived UnitOfWork. Handlers check that _viewModel is set before calling it, and
 * the vehicle-number tooltips share one toolTip component.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.UI.Common.Extensions;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.EPGU.ViewModels;
using System.Windows.Forms.Integration;
using DevExpress.Utils;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;

using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.UI.EPGU.WinForms {
  public partial class EPGUAttractionStatementEditWinForm : FakeEPGUAttractionStatementEditWinForm, IEPGUAttractionStatementEditView {

    public void DeleteMaskFromSvr()
    {
      // Setting MaskType to None lets the editor accept free text, dropping whatever format its
      // mask enforced before.
      grzEdit2.Properties.Mask.MaskType = MaskType.None;
    }

    public void DeleteMaskFromSnils()
    {
      snilsEdit1.Properties.Mask.MaskType = MaskType.None;
    }

    IExecutableDataForm<AttractionMark> IEPGUAttractionStatementEditView.SelectAttractionMarkDataForm {
      get {
        // Each selection-form property calls its stored delegate on every read and returns the
        // result as is, so the delegate must be assigned before the view model asks for the form.
        return _openAttractionMarkDataWinFormDelegate();
      }
    }
    IExecutableDataForm<AttractionSupplier> IEPGUAttractionStatementEditView.SelectAttractionSupplierForm {
      get {
        return _openAttractionSupplierDataWinFormDelegate();
      }
    }
    IExecutableDataForm<Tenant> IEPGUAttractionStatementEditView.SelectTenantForm {
      get {
        return _openTenantDataWinFormDelegate();
      }
    }
    IExecutableDataForm<AttractionInstallationPosition> IEPGUAttractionStatementEditView.SelectAttractionInstallationPositionForm
    {
      get {
        return _openAttractionInstallationPositionDataWinFormDelegate();
      }
    }

    private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e) {
      _viewModel.SelectMark();
    }

    private void buttonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e) {
      _viewModel.SelectAttractionSupplier();
    }

    private void buttonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e) {
      _viewModel.SelectTenant();
    }

    private void buttonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e) {
      _viewModel.SelectAttractionInstallationPosition();
    }

    public void SetPguId(string pguId) {
      dataTextEdit17.EditValue = pguId;
    }

    public void UpdateMaskIdentityDocument(int type) {
      using (var unitOfWork = new UnitOfWork(false))
      {
        // The mask string is taken from the identity document type whose code equals type, and the
        // UnitOfWork is disposed as soon as this single lookup ends.
        dataTextEdit3.Properties.Mask.EditMask =
          new IdentityDocumentTypeDAO(unitOfWork).GetByCode(type).Mask;
      }
    }

    public void UpdateMaskEmpoweredIdentityDocument()
    {
      using (var unitOfWork = new UnitOfWork(false))
      { 
      // If the view model, its model or the empowered document type is missing, both masks keep
      // their previous value; the UnitOfWork is still opened and disposed.
      if (_viewModel != null)
        {
          if (_viewModel.Model != null)
          {
            if (_viewModel.Model.EmpoweredIdentityDocumentType.HasValue)
            {
              // Both empowered-document editors receive the same mask, fetched twice by the same
              // type code within one UnitOfWork.
              dataTextEdit9.Properties.Mask.EditMask =
                new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value)
                .Mask;
              dataTextEdit21.Properties.Mask.EditMask =
                new IdentityDocumentTypeDAO(unitOfWork).GetByCode(_viewModel.Model.EmpoweredIdentityDocumentType.Value)
                  .Mask;
            }
          }
        }
      }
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

    private void btnAddExisting_Click(object sender, EventArgs e)
    {
      if (_viewModel != null)
      {
        // This button and btnAddExisting2 share FillByExisting and differ only in the flag passed,
        // true here and false there.
        _viewModel.FillByExisting(true);
      }
    }

    private void btnAddExisting2_Click(object sender, EventArgs e)
    {
      if (_viewModel != null)
      {
        _viewModel.FillByExisting(false);
      }
    }

    private void teDeclaration_EditValueChanged(object sender, EventArgs e)
    {

    }
    public void SetVisibleToolTip(Control control, string text)
    {
      // A new balloon ToolTip with all delays at zero is created on every call, so repeated calls
      // add further ToolTip instances to the same control.
      ToolTip alert = new System.Windows.Forms.ToolTip
      {
        AutomaticDelay = 0,
        AutoPopDelay = 0,
        InitialDelay = 0,
        ReshowDelay = 0,
        IsBalloon = true
      };

      alert.SetToolTip(control, text);
      // The hint is placed at the control's right edge and top: a control at (100, 40) with width
      // 120 gives point (220, 40), passed relative to this form, and stays for 5000 ms.
      alert.Show(text, this, new System.Drawing.Point(control.Location.X + control.Width, control.Location.Y), 5000);
    }

    /// <summary>
    /// Find searches child controls recursively and returns the first match; when nothing matches,
    /// indexing the empty array throws IndexOutOfRangeException.
    /// </summary>
    public Control GetControlByName(string name) { return this.Controls.Find(name, true)[0]; }

    public void ShowAggregateToolTip(string text, long aggregateType)
    {
      object rightToolTipForSelectedControl = null;
      // Aggregate type 1 maps to carNumberEdit2, 4 to carNumberEdit3 and 6 to carNumberEdit1; any
      // other value returns without changing or showing a tooltip.
      if (aggregateType == 1L)
        rightToolTipForSelectedControl = carNumberEdit2;
      else if (aggregateType == 4L)
        rightToolTipForSelectedControl = carNumberEdit3;
      else if(aggregateType == 6L)
        rightToolTipForSelectedControl = carNumberEdit1;
      else
        return;

      // All three editors are detached first so that only the chosen one carries the shared
      // tooltip text afterwards.
      ToolTipsDisable();

      toolTip.SetToolTip(rightToolTipForSelectedControl as Control, text);
      toolTip.ShowHint(text, rightToolTipForSelectedControl as Control, ToolTipLocation.TopCenter);
    }

    private void ToolTipsDisable()
    {
      // Removing a control here drops its tooltip text from the shared toolTip component.
      toolTip.RemoveClientControl(carNumberEdit1);
      toolTip.RemoveClientControl(carNumberEdit2);
      toolTip.RemoveClientControl(carNumberEdit3);
    }


    private void dataComboBoxEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      switch (e.Button.Kind)
      {
      }
    }

    private void btnShowPerson_Click(object sender, EventArgs e)
    {
      if (_viewModel != null)
      {
        // Both person buttons call the same ShowPerson, so they behave identically.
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

    public void SetVisibleInnOgrnip(bool isVisible)
    {
      if (isVisible)
      {
        // The two layout items are always shown or hidden together.
        this.layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        this.layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      }
      else
      {
        this.layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        this.layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      }

    }

    private void comboBoxEdit7_SelectedValueChanged(object sender, EventArgs e)
    {

    }

    private void comboBoxEdit8_SelectedValueChanged(object sender, EventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        // Designer-created components are released only on explicit disposal, before the base form
        // disposes itself.
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
