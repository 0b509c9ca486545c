/*
 * Continues the designer setup of the statement edit form. It first opens an ISupportInitialize
 * batch on the layout items, editor properties, grids and binding sources, and suspends layout on
 * each tab page and its layout control. It then builds the six-page tab control and the first
 * page's editors. Editors bind EditValue to properties of the EPGUCarCheckupStatement type set on
 * modelBindingSource, and the image control binds ViewModel through viewModelBindingSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Wizards;
using IS.GTNExpert.UI.EPGU.Presenters;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP.Views;
using IS.GTNExpert.UI.NSI.Views;
using IS.GTNExpert.UI.Payment.Views;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.GISGMP;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Представление для редактирования
    /// </summary>
    public partial class EPGUCarCheckupStatementEditWinForm : FakeEPGUCarCheckupStatementEditWinForm,
                                                              IEPGUCarCheckupStatementEditView,
                                                              IEditView,
                                                              IView,
                                                              IDataView<EPGUCheckupCarView>,
                                                              IDataView<EPGUCheckupTrakMash>
    {
        /// <summary>
        /// Each BeginInit here needs a matching EndInit, and each SuspendLayout a ResumeLayout,
        /// once every property is set; otherwise the controls keep deferring initialization and
        /// layout. The date editors accept null input and set MinValue to 1 January 1900.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem126)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem196)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem197)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem198)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem199)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyPersonalData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyDriversCertificate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem148)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem149)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem151)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem152)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem153)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem154)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem155)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem156)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem157)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem158)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem159)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem160)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem161)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem162)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem163)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem165)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem175)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyEgrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem195)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem206)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem190)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem191)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem192)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit65.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit146.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit20.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit64.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit19.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit63.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit62.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit55.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit53.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit15.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit13.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFNSUL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ogrnEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.juridicalActivityTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem136)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem137)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem211)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem201)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem202)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem203)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem204)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem205)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyPersonalData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyDriversCertificate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem124)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem134)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem135)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem138)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem139)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem141)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem142)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem143)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem145)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem146)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem147)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem164)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem170)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyEgrul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem207)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem208)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit58.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit57.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EPGUCheckupCarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit557.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem118)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem187)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem188)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem189)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem590)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem591)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem193)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem194)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem209)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem210)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EPGUCheckupTrakMashBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit26.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit50.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit14.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem166)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem167)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem168)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem169)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            this.layoutControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit12.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit11.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit10.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit8.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUploadData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit7.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit16.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem176)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem178)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem179)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem180)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem181)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem182)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem183)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem184)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem185)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem186)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgFnsDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStatusFnsDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonFnsDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonFnsDivisionDeregistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStatusFnsDivisionDeregistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit61.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit59.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit56.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueReasonComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePGUOfficeWorkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePGUServiceTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem119)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem120)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem171)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem172)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGisGmpPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem174)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem173)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem177)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup532)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem593)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem592)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem594)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBarManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empoweredIdentityDocumentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(EPGUCarCheckupStatement);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 228);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(784, 438);
            this.xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage1,
            this.xtraTabPage5,
            this.xtraTabPage4,
            this.xtraTabPage8});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(778, 410);
            this.xtraTabPage2.Text = "Заявитель";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dataTextEdit134);
            this.layoutControl1.Controls.Add(this.currentDateEdit42);
            this.layoutControl1.Controls.Add(this.dataTextEdit133);
            this.layoutControl1.Controls.Add(this.imageControl43);
            this.layoutControl1.Controls.Add(this.currentDateEdit44);
            this.layoutControl1.Controls.Add(this.dataTextEdit143);
            this.layoutControl1.Controls.Add(this.currentDateEdit38);
            this.layoutControl1.Controls.Add(this.dataTextEdit104);
            this.layoutControl1.Controls.Add(this.dataTextEdit96);
            this.layoutControl1.Controls.Add(this.cbSex);
            this.layoutControl1.Controls.Add(this.snilsEdit2);
            this.layoutControl1.Controls.Add(this.addressControl10);
            this.layoutControl1.Controls.Add(this.dataTextEdit54);
            this.layoutControl1.Controls.Add(this.dataTextEdit52);
            this.layoutControl1.Controls.Add(this.currentDateEdit18);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit20);
            this.layoutControl1.Controls.Add(this.dataTextEdit51);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit12);
            this.layoutControl1.Controls.Add(this.dataTextEdit49);
            this.layoutControl1.Controls.Add(this.addressControl9);
            this.layoutControl1.Controls.Add(this.currentDateEdit17);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit19);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit18);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit17);
            this.layoutControl1.Controls.Add(this.dataTextEdit48);
            this.layoutControl1.Controls.Add(this.dataTextEdit47);
            this.layoutControl1.Controls.Add(this.dataTextEdit46);
            this.layoutControl1.Controls.Add(this.addressControl8);
            this.layoutControl1.Controls.Add(this.dataTextEdit45);
            this.layoutControl1.Controls.Add(this.dataTextEdit31);
            this.layoutControl1.Controls.Add(this.addressControl4);
            this.layoutControl1.Controls.Add(this.btnShowPerson);
            this.layoutControl1.Controls.Add(this.btnFNSPLSMEV);
            this.layoutControl1.Controls.Add(this.teFNSPL);
            this.layoutControl1.Controls.Add(this.btnAddExisting);
            this.layoutControl1.Controls.Add(this.imageControlEgrip);
            this.layoutControl1.Controls.Add(this.ogrnEdit3);
            this.layoutControl1.Controls.Add(this.innEdit3);
            this.layoutControl1.Controls.Add(this.birthplaceControl1);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit8);
            this.layoutControl1.Controls.Add(this.dataTextEdit7);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit7);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit7);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit6);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit5);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit4);
            this.layoutControl1.Controls.Add(this.dataTextEdit6);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit6);
            this.layoutControl1.Controls.Add(this.dataTextEdit5);
            this.layoutControl1.Controls.Add(this.dataTextEdit4);
            this.layoutControl1.Controls.Add(this.addressControl2);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit5);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit3);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit2);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit4);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit3);
            this.layoutControl1.Controls.Add(this.imageControlDriversCertificate1);
            this.layoutControl1.Controls.Add(this.imageControlIdentityDocument);
            this.layoutControl1.Controls.Add(this.imageControlPersonalData1);
            this.layoutControl1.Controls.Add(this.imageControlEmpoweredPowerDocument1);
            this.layoutControl1.Controls.Add(this.imageControlEmpoweredIdentityDocument1);
            this.layoutControl1.Controls.Add(this.currentDateEdit5);
            this.layoutControl1.Controls.Add(this.currentDateEdit4);
            this.layoutControl1.Controls.Add(this.currentDateEdit9);
            this.layoutControl1.Controls.Add(this.currentDateEdit3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(956, 164, 400, 508);
            this.layoutControl1.Root = this.layoutControlGroup5;
            this.layoutControl1.Size = new System.Drawing.Size(778, 410);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dataTextEdit134
            // 
            this.dataTextEdit134.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "IPAddress", true));
            this.dataTextEdit134.Location = new System.Drawing.Point(127, 25);
            this.dataTextEdit134.Name = "dataTextEdit134";
            this.dataTextEdit134.Size = new System.Drawing.Size(610, 20);
            this.dataTextEdit134.StyleController = this.layoutControl1;
            this.dataTextEdit134.TabIndex = 73;
            // 
            // currentDateEdit42
            // 
            this.currentDateEdit42.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "IPRegistrationDate", true));
            this.currentDateEdit42.EditValue = null;
            this.currentDateEdit42.Location = new System.Drawing.Point(583, 1);
            this.currentDateEdit42.Name = "currentDateEdit42";
            this.currentDateEdit42.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit42.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit42.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit42.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit42.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit42.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit42.Size = new System.Drawing.Size(154, 20);
            this.currentDateEdit42.StyleController = this.layoutControl1;
            this.currentDateEdit42.TabIndex = 69;
            // 
            // dataTextEdit133
            // 
            this.dataTextEdit133.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "IPName", true));
            this.dataTextEdit133.Location = new System.Drawing.Point(127, 1);
            this.dataTextEdit133.Name = "dataTextEdit133";
            this.dataTextEdit133.Size = new System.Drawing.Size(349, 20);
            this.dataTextEdit133.StyleController = this.layoutControl1;
            this.dataTextEdit133.TabIndex = 72;
            // 
            // imageControl43
            // 
            this.imageControl43.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl43.DataBindings.Add(new Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTotal", true));
            this.imageControl43.Location = new System.Drawing.Point(158, 61);
            this.imageControl43.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl43.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl43.Name = "imageControl43";
            this.imageControl43.Size = new System.Drawing.Size(591, 22);
            this.imageControl43.TabIndex = 69;
            this.imageControl43.ViewModel = null;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(EPGUCarCheckupStatementEditViewModel);
            // 
            // currentDateEdit44
            // 
            this.currentDateEdit44.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityEndData", true));
            this.currentDateEdit44.EditValue = null;
            this.currentDateEdit44.Location = new System.Drawing.Point(586, 540);
            this.currentDateEdit44.Name = "currentDateEdit44";
            this.currentDateEdit44.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit44.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit44.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit44.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit44.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit44.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit44.Size = new System.Drawing.Size(139, 20);
            this.currentDateEdit44.StyleController = this.layoutControl1;
            this.currentDateEdit44.TabIndex = 69;
            // 
            // dataTextEdit143
            // 
            this.dataTextEdit143.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityIssued", true));
            this.dataTextEdit143.Location = new System.Drawing.Point(96, 540);
            this.dataTextEdit143.Name = "dataTextEdit143";
            this.dataTextEdit143.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit143.Size = new System.Drawing.Size(405, 20);
            this.dataTextEdit143.StyleController = this.layoutControl1;
            this.dataTextEdit143.TabIndex = 69;
            // 
            // currentDateEdit38
            // 
            this.currentDateEdit38.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityData", true));
            this.currentDateEdit38.EditValue = null;
            this.currentDateEdit38.Location = new System.Drawing.Point(584, 516);
            this.currentDateEdit38.Name = "currentDateEdit38";
            this.currentDateEdit38.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit38.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit38.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit38.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit38.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit38.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit38.Size = new System.Drawing.Size(141, 20);
            this.currentDateEdit38.StyleController = this.layoutControl1;
            this.currentDateEdit38.TabIndex = 69;
            // 
            // dataTextEdit104
            // 
            this.dataTextEdit104.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityNumber", true));
            this.dataTextEdit104.Location = new System.Drawing.Point(331, 516);
            this.dataTextEdit104.Name = "dataTextEdit104";
            this.dataTextEdit104.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
    }
}
