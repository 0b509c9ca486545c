/*
 * Builds part of the designer layout for the attraction statement edit form. It calls BeginInit on
 * many layout items, groups, editor property objects and binding sources, and suspends layout on
 * tab pages, layout controls and the form. It then sets up the five-page tab control and the
 * editors hosted by the first page's layoutControl1. Field editors bind through
 * modelBindingSource, typed as EPGUAttractionStatement, while icTotalUl binds its ViewModel
 * through viewModelBindingSource, typed as EPGUAttractionStatementEditViewModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.Views;
using System.Xml.Serialization;
using IS.GTNExpert.Platform.Common.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using IS.GTNExpert.UI.Common.ViewModels.Collections;
using Xceed.Wpf.Toolkit;
using IS.GTNExpert.UI.EPGU.ViewModels;
using System.Windows.Controls;
using DevExpress.Data.Filtering;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.Platform.Common.Reports;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.Platform.Core.Data;
using WinForms = IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.WCFService;
using GridControl = DevExpress.XtraGrid.GridControl;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Platform.Common.Validation;
using IS.GTNExpert.Platform.Common.Services;
using IS.GTNExpert.UI.EPGU.Services;
using IS.GTNExpert.UI.Common.DialogLookUp;
using IS.GTNExpert.UI.Common.DialogLookUp.ViewModels;
using IS.GTNExpert.UI.NSI.ViewModels;
using IS.GTNExpert.UI.Common.Controls;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	public partial class EPGUAttractionStatementEditWinForm : IS.GTNExpert.UI.EPGU.WinForms.FakeEPGUAttractionStatementEditWinForm, IEPGUAttractionStatementEditView
	{

 
		#region Инициализация компонент в отдельном методе

		/// <summary>
		/// Most editors bind EditValue to a model property, but comboBoxEdit5 binds SelectedIndex
		/// to IsEmpowered. Its list order sets the mapping, so index 0 selects the first item and
		/// index 1 the second. Its text editor is disabled, so the value changes only through a
		/// pick from the list.
		/// </summary>
		private void InitializeComponentPart2()
		{
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem236)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem261)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem262)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem263)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem264)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem265)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem266)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem267)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem268)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem269)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem270)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem271)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem272)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem273)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem274)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem275)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem277)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem286)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhysicalAddressFact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem301)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem240)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem298)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeDeclarer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutIsTrustGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutIsTrust)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem120)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			this.layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit41.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit41.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit121.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit120.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit117.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit112.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit37.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit37.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit111.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit110.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit102.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit101.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataComboBoxEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit92.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit90.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.snilsEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit86.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit83.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit75.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit74.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit73.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit72.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit32.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit32.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit20.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit71.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit70.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl9.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit31.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit31.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit19.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit18.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit17.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit69.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit68.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit67.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl8.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit66.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit65.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit21.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit9.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit8.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit7.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ogrnEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.innEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit7.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.juridicalActivityTypeBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit13.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit13.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit12.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmpoweredUL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem309)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup66)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem356)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem357)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem358)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem241)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem308)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem307)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem374)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem299)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem304)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem351)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem370)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem375)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActivityTypeUL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJuridicalAddressFact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem112)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem237)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem242)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem243)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem244)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem245)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem246)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem247)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem248)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem249)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem250)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem251)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem252)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem253)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem254)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem255)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem256)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem278)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupDirector)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.liDirectorFio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.liResponsibleName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.liDirectorPost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.liResponsiblePhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem291)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem322)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem323)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutIsTrustUlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutIsTrustUl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem317)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).BeginInit();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit35.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit34.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.placementMetodComboBoxEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.placementMethodBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit29.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grzEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit15.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.attractionDeregistrationReasonBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndRegistrationDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndRegistrationDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edPotentialBiomechRisk.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.potentialBiomechRiskBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit14.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataComboBoxEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataComboBoxEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit20.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grzEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.carNumberEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.carNumberEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.carNumberEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem218)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem230)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
			this.xtraTabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
			this.layoutControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit15.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit15.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit33.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit32.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit31.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit30.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit23.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit22.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit14.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit13.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit16.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit15.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit14.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit14.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit8.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit8.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit7.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit7.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupPayment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			this.xtraTabPage7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
			this.layoutControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem216)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem118)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem337)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem228)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
			this.layoutControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit116.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit13.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit63.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit62.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.issueReasonComboBoxEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit19.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit18.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit17.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit8.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ePGUServiceTypeBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem119)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem222)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupMFC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem295)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem296)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem219)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem338)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem344)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem260)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem227)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem229)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ePGUOfficeWorkBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// modelBindingSource
			// 
			this.modelBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUAttractionStatement);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 230);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
			this.xtraTabControl1.Size = new System.Drawing.Size(784, 496);
			this.xtraTabControl1.TabIndex = 20;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage1,
            this.xtraTabPage4,
            this.xtraTabPage7});
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.layoutControl1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(778, 468);
			this.xtraTabPage2.Text = "Эксплуатант";
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.icTotalUl);
			this.layoutControl1.Controls.Add(this.dataTextEdit28);
			this.layoutControl1.Controls.Add(this.dataTextEdit27);
			this.layoutControl1.Controls.Add(this.dataTextEdit26);
			this.layoutControl1.Controls.Add(this.dataTextEdit25);
			this.layoutControl1.Controls.Add(this.dataTextEdit24);
			this.layoutControl1.Controls.Add(this.currentDateEdit40);
			this.layoutControl1.Controls.Add(this.dataTextEdit119);
			this.layoutControl1.Controls.Add(this.dataTextEdit118);
			this.layoutControl1.Controls.Add(this.comboBoxEdit5);
			this.layoutControl1.Controls.Add(this.currentDateEdit38);
			this.layoutControl1.Controls.Add(this.dataTextEdit104);
			this.layoutControl1.Controls.Add(this.dataTextEdit96);
			this.layoutControl1.Controls.Add(this.dataTextEdit108);
			this.layoutControl1.Controls.Add(this.dataTextEdit100);
			this.layoutControl1.Controls.Add(this.dataTextEdit87);
			this.layoutControl1.Controls.Add(this.dataTextEdit89);
			this.layoutControl1.Controls.Add(this.dataTextEdit88);
			this.layoutControl1.Controls.Add(this.snilsEdit2);
			this.layoutControl1.Controls.Add(this.dataComboBoxEdit2);
			this.layoutControl1.Controls.Add(this.cbSex);
			this.layoutControl1.Controls.Add(this.dataTextEdit91);
			this.layoutControl1.Controls.Add(this.addressControl11);
			this.layoutControl1.Controls.Add(this.dataTextEdit85);
			this.layoutControl1.Controls.Add(this.dataTextEdit82);
			this.layoutControl1.Controls.Add(this.currentDateEdit34);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit23);
			this.layoutControl1.Controls.Add(this.dataTextEdit81);
			this.layoutControl1.Controls.Add(this.dataLookUpEdit11);
			this.layoutControl1.Controls.Add(this.dataTextEdit80);
			this.layoutControl1.Controls.Add(this.addressControl10);
			this.layoutControl1.Controls.Add(this.currentDateEdit33);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit22);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit21);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit16);
			this.layoutControl1.Controls.Add(this.dataTextEdit79);
			this.layoutControl1.Controls.Add(this.dataTextEdit78);
			this.layoutControl1.Controls.Add(this.dataTextEdit77);
			this.layoutControl1.Controls.Add(this.addressControl7);
			this.layoutControl1.Controls.Add(this.dataTextEdit76);
			this.layoutControl1.Controls.Add(this.dataTextEdit64);
			this.layoutControl1.Controls.Add(this.addressControl5);
			this.layoutControl1.Controls.Add(this.btnShowPerson);
			this.layoutControl1.Controls.Add(this.btnAddExisting);
			this.layoutControl1.Controls.Add(this.snilsEdit1);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit4);
			this.layoutControl1.Controls.Add(this.dataLookUpEdit9);
			this.layoutControl1.Controls.Add(this.dataTextEdit9);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit8);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit7);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit6);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit5);
			this.layoutControl1.Controls.Add(this.dataTextEdit3);
			this.layoutControl1.Controls.Add(this.dataTextEdit2);
			this.layoutControl1.Controls.Add(this.dataTextEdit1);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit3);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit2);
			this.layoutControl1.Controls.Add(this.autoCompleteEdit1);
			this.layoutControl1.Controls.Add(this.ogrnEdit1);
			this.layoutControl1.Controls.Add(this.innEdit1);
			this.layoutControl1.Controls.Add(this.dataLookUpEdit5);
			this.layoutControl1.Controls.Add(this.dataLookUpEdit4);
			this.layoutControl1.Controls.Add(this.addressControl1);
			this.layoutControl1.Controls.Add(this.birthplaceControl1);
			this.layoutControl1.Controls.Add(this.dataLookUpEdit3);
			this.layoutControl1.Controls.Add(this.dataLookUpEdit2);
			this.layoutControl1.Controls.Add(this.currentDateEdit11);
			this.layoutControl1.Controls.Add(this.currentDateEdit10);
			this.layoutControl1.Controls.Add(this.currentDateEdit9);
			this.layoutControl1.Controls.Add(this.currentDateEdit3);
			this.layoutControl1.Controls.Add(this.birthplaceControl2);
			this.layoutControl1.Controls.Add(this.comboBoxEdit2);
			this.layoutControl1.Controls.Add(this.comboBoxEdit4);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(910, 93, 250, 350);
			this.layoutControl1.Root = this.layoutControlGroup5;
			this.layoutControl1.Size = new System.Drawing.Size(778, 468);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// icTotalUl
			// 
			this.icTotalUl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.icTotalUl.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTotal", true));
			this.icTotalUl.Location = new System.Drawing.Point(158, 252);
			this.icTotalUl.Margin = new System.Windows.Forms.Padding(0);
			this.icTotalUl.MinimumSize = new System.Drawing.Size(22, 22);
			this.icTotalUl.Name = "icTotalUl";
			this.icTotalUl.Size = new System.Drawing.Size(591, 22);
			this.icTotalUl.TabIndex = 48;
			this.icTotalUl.ViewModel = null;
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource.DataSource = typeof(IS.GTNExpert.UI.EPGU.ViewModels.EPGUAttractionStatementEditViewModel);
			// 
			// dataTextEdit28
			// 
			this.dataTextEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerAddress", true));
			this.dataTextEdit28.Location = new System.Drawing.Point(102, 525);
			this.dataTextEdit28.Name = "dataTextEdit28";
			this.dataTextEdit28.Size = new System.Drawing.Size(635, 20);
			this.dataTextEdit28.StyleController = this.layoutControl1;
			this.dataTextEdit28.TabIndex = 56;
			// 
			// dataTextEdit27
			// 
			this.dataTextEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerPhone", true));
			this.dataTextEdit27.Location = new System.Drawing.Point(568, 501);
			this.dataTextEdit27.Name = "dataTextEdit27";
			this.dataTextEdit27.Size = new System.Drawing.Size(169, 20);
			this.dataTextEdit27.StyleController = this.layoutControl1;
			this.dataTextEdit27.TabIndex = 58;
			// 
			// dataTextEdit26
			// 
			this.dataTextEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerEmail", true));
			this.dataTextEdit26.Location = new System.Drawing.Point(346, 501);
			this.dataTextEdit26.Name = "dataTextEdit26";
			this.dataTextEdit26.Size = new System.Drawing.Size(169, 20);
			this.dataTextEdit26.StyleController = this.layoutControl1;
			this.dataTextEdit26.TabIndex = 57;
			// 
			// dataTextEdit25
			// 
			this.dataTextEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerInn", true));
			this.dataTextEdit25.Location = new System.Drawing.Point(102, 501);
			this.dataTextEdit25.Name = "dataTextEdit25";
			this.dataTextEdit25.Size = new System.Drawing.Size(185, 20);
			this.dataTextEdit25.StyleController = this.layoutControl1;
			this.dataTextEdit25.TabIndex = 56;
			// 
			// dataTextEdit24
			// 
			this.dataTextEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerName", true));
			this.dataTextEdit24.Location = new System.Drawing.Point(102, 477);
			this.dataTextEdit24.Name = "dataTextEdit24";
			this.dataTextEdit24.Size = new System.Drawing.Size(635, 20);
			this.dataTextEdit24.StyleController = this.layoutControl1;
			this.dataTextEdit24.TabIndex = 55;
			// 
			// currentDateEdit40
			// 
			this.currentDateEdit40.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VicariousIssueDate", true));
			this.currentDateEdit40.EditValue = null;
			this.currentDateEdit40.Location = new System.Drawing.Point(537, 877);
			this.currentDateEdit40.Name = "currentDateEdit40";
			this.currentDateEdit40.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit40.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit40.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit40.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit40.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit40.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit40.Size = new System.Drawing.Size(188, 20);
			this.currentDateEdit40.StyleController = this.layoutControl1;
			this.currentDateEdit40.TabIndex = 50;
			// 
			// dataTextEdit119
			// 
			this.dataTextEdit119.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VicariousNumber", true));
			this.dataTextEdit119.Location = new System.Drawing.Point(305, 877);
			this.dataTextEdit119.Name = "dataTextEdit119";
			this.dataTextEdit119.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dataTextEdit119.Size = new System.Drawing.Size(228, 20);
			this.dataTextEdit119.StyleController = this.layoutControl1;
			this.dataTextEdit119.TabIndex = 67;
			// 
			// dataTextEdit118
			// 
			this.dataTextEdit118.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VicariousSerie", true));
			this.dataTextEdit118.Location = new System.Drawing.Point(36, 877);
			this.dataTextEdit118.Name = "dataTextEdit118";
			this.dataTextEdit118.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dataTextEdit118.Size = new System.Drawing.Size(265, 20);
			this.dataTextEdit118.StyleController = this.layoutControl1;
			this.dataTextEdit118.TabIndex = 66;
			// 
			// comboBoxEdit5
			// 
			this.comboBoxEdit5.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "IsEmpowered", true));
			this.comboBoxEdit5.Location = new System.Drawing.Point(205, 571);
			this.comboBoxEdit5.Name = "comboBoxEdit5";
			this.comboBoxEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.comboBoxEdit5.Properties.Items.AddRange(new object[] {
            "Нет",
            "Да"});
			this.comboBoxEdit5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEdit5.Size = new System.Drawing.Size(173, 20);
			this.comboBoxEdit5.StyleController = this.layoutControl1;
			this.comboBoxEdit5.TabIndex = 52;
			// 
			// currentDateEdit38
			// 
			this.currentDateEdit38.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityData", true));
			this.currentDateEdit38.EditValue = null;
			this.currentDateEdit38.Location = new System.Drawing.Point(537, 962);
			this.currentDateEdit38.Name = "currentDateEdit38";
		}

        #endregion
    }
}
