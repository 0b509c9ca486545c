namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm
    {

        private void InitializeComponentPart4()
        {
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem138)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem142)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem257)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem258)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem259)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem312)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem379)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem389)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem410)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit22.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit21.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit20.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit19.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUploadData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit18.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit16.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem145)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem146)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem147)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem192)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem152)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem153)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem154)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem156)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem155)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem195)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem157)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem158)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem159)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem160)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem161)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem162)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem163)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem164)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem165)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem166)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem167)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem168)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem169)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem170)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem171)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem172)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem173)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem174)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem221)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem328)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem329)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem330)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem331)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem332)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem333)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem334)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem335)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem336)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem337)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonConstraint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liConstraint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem217)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem220)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem118)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem216)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMortgageLeasing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonMortgage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liMortgage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonLeasing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liLeasing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgFnsDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonFnsDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStatusFnsDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liButtonFnsDivisionDeregistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStatusFnsDivisionDeregistration)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl66)).BeginInit();
            this.layoutControl66.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem297)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit130.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmountDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit129.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit128.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTransit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit123.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSVNA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit127.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit126.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit125.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit124.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit122.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePSM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceGZR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePSMChanges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSVR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgSvr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSVRCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgGZR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGZR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGZRCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgSVNA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSVNACost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSVNA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgTransit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTransitCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTransit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTOCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgPSMChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPSMChangesCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPSMChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgPsm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPSMCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAmountDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAmountTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem405)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit535.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit534.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit533.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit116.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit63.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit62.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.issueReasonComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePGUOfficeWorkBindingSource)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem119)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem222)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem295)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem296)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem219)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem260)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem344)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem338)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem345)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem340)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem346)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem339)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem347)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem343)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem348)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem341)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem349)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem342)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOperations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liLabelStatusMortgage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liImageStatusMortgage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liLabelStatusConstraint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liImageStatusConstraint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liLabelStatusLeasing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liImageStatusLeasing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyConstraint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCreatedInspectorate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup581)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem586)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem587)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem588)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem532)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem406)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem407)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePGUOwnershipDocumentDataViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            this.SuspendLayout();
            modelBindingSource.DataSource = typeof(Core.Data.EPGUCarRegistrationStatement);
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 230);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage3;
            xtraTabControl1.Size = new System.Drawing.Size(784, 506);
            xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
                                                       {
                                                           this.xtraTabPage2,
                                                           this.xtraTabPage3,
                                                           this.xtraTabPage1,
                                                           this.xtraTabPage10,
                                                           this.xtraTabPage4,
                                                           this.xtraTabPage5,
                                                           this.xtraTabPage6,
                                                           this.xtraTabPage7,
                                                           this.xtraTabPage8,
                                                           this.xtraTabPage9,
                                                       });
            xtraTabPage3.Controls.Add(layoutControl3);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(778, 478);
            xtraTabPage3.Text = "Заявитель";
            layoutControl3.Controls.Add(dataTextEdit146);
            layoutControl3.Controls.Add(currentDateEdit45);
            layoutControl3.Controls.Add(dataTextEdit144);
            layoutControl3.Controls.Add(dataTextEdit142);
            layoutControl3.Controls.Add(ceIsForeign);
            layoutControl3.Controls.Add(tbNumberNZA);
            layoutControl3.Controls.Add(icTotalUl);
            layoutControl3.Controls.Add(imageControl37);
            layoutControl3.Controls.Add(currentDateEdit41);
            layoutControl3.Controls.Add(dataTextEdit121);
            layoutControl3.Controls.Add(dataTextEdit120);
            layoutControl3.Controls.Add(dataTextEdit117);
            layoutControl3.Controls.Add(comboBoxEdit6);
            layoutControl3.Controls.Add(dataTextEdit112);
            layoutControl3.Controls.Add(imageControl21);
            layoutControl3.Controls.Add(currentDateEdit37);
            layoutControl3.Controls.Add(dataTextEdit111);
            layoutControl3.Controls.Add(dataTextEdit110);
            layoutControl3.Controls.Add(imageControl14);
            layoutControl3.Controls.Add(dataTextEdit102);
            layoutControl3.Controls.Add(dataTextEdit101);
            layoutControl3.Controls.Add(dataComboBoxEdit4);
            layoutControl3.Controls.Add(addressControl12);
            layoutControl3.Controls.Add(dataTextEdit92);
            layoutControl3.Controls.Add(dataTextEdit90);
            layoutControl3.Controls.Add(snilsEdit3);
            layoutControl3.Controls.Add(dataTextEdit86);
            layoutControl3.Controls.Add(dataTextEdit83);
            layoutControl3.Controls.Add(dataTextEdit75);
            layoutControl3.Controls.Add(dataTextEdit74);
            layoutControl3.Controls.Add(dataTextEdit73);
            layoutControl3.Controls.Add(dataTextEdit72);
            layoutControl3.Controls.Add(currentDateEdit32);
            layoutControl3.Controls.Add(autoCompleteEdit20);
            layoutControl3.Controls.Add(dataTextEdit71);
            layoutControl3.Controls.Add(dataLookUpEdit12);
            layoutControl3.Controls.Add(dataTextEdit70);
            layoutControl3.Controls.Add(addressControl9);
            layoutControl3.Controls.Add(currentDateEdit31);
            layoutControl3.Controls.Add(autoCompleteEdit19);
            layoutControl3.Controls.Add(autoCompleteEdit18);
            layoutControl3.Controls.Add(autoCompleteEdit17);
            layoutControl3.Controls.Add(dataTextEdit69);
            layoutControl3.Controls.Add(dataTextEdit68);
            layoutControl3.Controls.Add(dataTextEdit67);
            layoutControl3.Controls.Add(addressControl8);
            layoutControl3.Controls.Add(dataTextEdit66);
            layoutControl3.Controls.Add(dataTextEdit65);
            layoutControl3.Controls.Add(btnShowPerson2);
            layoutControl3.Controls.Add(btnAddExisting2);
            layoutControl3.Controls.Add(teFNSUL);
            layoutControl3.Controls.Add(imageControlFSSP2);
            layoutControl3.Controls.Add(imageControlEgrul);
            layoutControl3.Controls.Add(dataTextEdit21);
            layoutControl3.Controls.Add(autoCompleteEdit12);
            layoutControl3.Controls.Add(autoCompleteEdit11);
            layoutControl3.Controls.Add(autoCompleteEdit10);
            layoutControl3.Controls.Add(autoCompleteEdit9);
            layoutControl3.Controls.Add(dataTextEdit8);
            layoutControl3.Controls.Add(dataTextEdit7);
            layoutControl3.Controls.Add(dataTextEdit6);
            layoutControl3.Controls.Add(dataTextEdit5);
            layoutControl3.Controls.Add(ogrnEdit2);
            layoutControl3.Controls.Add(innEdit2);
            layoutControl3.Controls.Add(addressControl3);
            layoutControl3.Controls.Add(dataLookUpEdit7);
            layoutControl3.Controls.Add(addressControl2);
            layoutControl3.Controls.Add(dataLookUpEdit6);
            layoutControl3.Controls.Add(imageControlPersonalData2);
            layoutControl3.Controls.Add(imageControlMortgageeEmpoweredPower2);
            layoutControl3.Controls.Add(imageControlMortgageeEmpoweredIdentityDocument2);
            layoutControl3.Controls.Add(currentDateEdit13);
            layoutControl3.Controls.Add(currentDateEdit12);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(901, 304, 476, 500);
            layoutControl3.Root = layoutControlGroup6;
            layoutControl3.Size = new System.Drawing.Size(778, 478);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // dataTextEdit146
            // 
            dataTextEdit146.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LegalForm", true));
            dataTextEdit146.Location = new System.Drawing.Point(192, -217);
            dataTextEdit146.MenuManager = this.bmEPGUOwnershipDocument;
            dataTextEdit146.Name = "dataTextEdit146";
            dataTextEdit146.Size = new System.Drawing.Size(557, 20);
            dataTextEdit146.StyleController = this.layoutControl3;
            dataTextEdit146.TabIndex = 46;
            // 
            // bmEPGUOwnershipDocument
            // 
            this.bmEPGUOwnershipDocument.BarsCollection = null;
            this.bmEPGUOwnershipDocument.DockControls.Add(this.barDockControlTop);
            this.bmEPGUOwnershipDocument.DockControls.Add(this.barDockControlBottom);
            this.bmEPGUOwnershipDocument.DockControls.Add(this.barDockControlLeft);
            this.bmEPGUOwnershipDocument.DockControls.Add(this.barDockControlRight);
            this.bmEPGUOwnershipDocument.Form = this;
            this.bmEPGUOwnershipDocument.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 772);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 772);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 772);
            // 
            // currentDateEdit45
            // 
            this.currentDateEdit45.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityEndData", true));
            this.currentDateEdit45.EditValue = null;
            this.currentDateEdit45.Location = new System.Drawing.Point(609, 543);
            this.currentDateEdit45.Name = "currentDateEdit45";
            this.currentDateEdit45.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit45.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit45.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit45.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit45.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit45.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit45.Size = new System.Drawing.Size(116, 20);
            this.currentDateEdit45.StyleController = this.layoutControl3;
            this.currentDateEdit45.TabIndex = 50;
            // 
            // dataTextEdit144
            // 
            this.dataTextEdit144.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityIssued", true));
            this.dataTextEdit144.Location = new System.Drawing.Point(141, 543);
            this.dataTextEdit144.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit144.Name = "dataTextEdit144";
            this.dataTextEdit144.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit144.Size = new System.Drawing.Size(359, 20);
            this.dataTextEdit144.StyleController = this.layoutControl3;
            this.dataTextEdit144.TabIndex = 67;
            // 
            // dataTextEdit142
            // 
            this.dataTextEdit142.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AccountantName", true));
            this.dataTextEdit142.Location = new System.Drawing.Point(117, -111);
            this.dataTextEdit142.Name = "dataTextEdit142";
            this.dataTextEdit142.Size = new System.Drawing.Size(632, 20);
            this.dataTextEdit142.StyleController = this.layoutControl3;
            this.dataTextEdit142.TabIndex = 72;
            // 
            // ceIsForeign
            // 
            this.ceIsForeign.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsForeign", true));
            this.ceIsForeign.Location = new System.Drawing.Point(192, -193);
            this.ceIsForeign.Name = "ceIsForeign";
            this.ceIsForeign.Properties.Caption = "";
            this.ceIsForeign.Size = new System.Drawing.Size(147, 19);
            this.ceIsForeign.StyleController = this.layoutControl3;
            this.ceIsForeign.TabIndex = 47;
            // 
            // tbNumberNZA
            // 
            this.tbNumberNZA.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberNZA", true));
            this.tbNumberNZA.Location = new System.Drawing.Point(403, -193);
            this.tbNumberNZA.MenuManager = this.bmEPGUOwnershipDocument;
            this.tbNumberNZA.Name = "tbNumberNZA";
            this.tbNumberNZA.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tbNumberNZA.Properties.Appearance.Options.UseForeColor = true;
            this.tbNumberNZA.Properties.MaxLength = 12;
            this.tbNumberNZA.Size = new System.Drawing.Size(346, 20);
            this.tbNumberNZA.StyleController = this.layoutControl3;
            this.tbNumberNZA.TabIndex = 46;
            // 
            // icTotalUl
            // 
            this.icTotalUl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.icTotalUl.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelTotal", true));
            this.icTotalUl.Location = new System.Drawing.Point(148, 63);
            this.icTotalUl.Margin = new System.Windows.Forms.Padding(0);
            this.icTotalUl.MinimumSize = new System.Drawing.Size(22, 22);
            this.icTotalUl.Name = "icTotalUl";
            this.icTotalUl.Size = new System.Drawing.Size(601, 22);
            this.icTotalUl.TabIndex = 47;
            this.icTotalUl.ViewModel = null;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(GTNExpert.UI.EPGU.ViewModels.EPGUCarRegistrationStatementEditViewModel);
            // 
            // imageControl37
            // 
            this.imageControl37.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl37.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelVicarious", true));
            this.imageControl37.Location = new System.Drawing.Point(703, 425);
            this.imageControl37.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl37.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl37.Name = "imageControl37";
            this.imageControl37.Size = new System.Drawing.Size(22, 22);
            this.imageControl37.TabIndex = 51;
            this.imageControl37.ViewModel = null;
            // 
            // currentDateEdit41
            // 
            this.currentDateEdit41.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VicariousIssueDate", true));
            this.currentDateEdit41.EditValue = null;
            this.currentDateEdit41.Location = new System.Drawing.Point(594, 425);
            this.currentDateEdit41.Name = "currentDateEdit41";
            this.currentDateEdit41.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit41.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit41.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit41.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit41.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit41.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit41.Size = new System.Drawing.Size(105, 20);
            this.currentDateEdit41.StyleController = this.layoutControl3;
            this.currentDateEdit41.TabIndex = 51;
            // 
            // dataTextEdit121
            // 
            this.dataTextEdit121.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VicariousIssued", true));
            this.dataTextEdit121.Location = new System.Drawing.Point(266, 423);
            this.dataTextEdit121.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit121.Name = "dataTextEdit121";
            this.dataTextEdit121.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit121.Size = new System.Drawing.Size(324, 20);
            this.dataTextEdit121.StyleController = this.layoutControl3;
            this.dataTextEdit121.TabIndex = 68;
            // 
            // dataTextEdit120
            // 
            this.dataTextEdit120.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VicariousNumber", true));
            this.dataTextEdit120.Location = new System.Drawing.Point(36, 425);
            this.dataTextEdit120.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit120.Name = "dataTextEdit120";
            this.dataTextEdit120.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit120.Size = new System.Drawing.Size(226, 20);
            this.dataTextEdit120.StyleController = this.layoutControl3;
            this.dataTextEdit120.TabIndex = 67;
            // 
            // dataTextEdit117
            // 
            this.dataTextEdit117.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JuridicalDirectorName", true));
            this.dataTextEdit117.Location = new System.Drawing.Point(116, -87);
            this.dataTextEdit117.Name = "dataTextEdit117";
            this.dataTextEdit117.Size = new System.Drawing.Size(633, 20);
            this.dataTextEdit117.StyleController = this.layoutControl3;
            this.dataTextEdit117.TabIndex = 71;
            // 
            // comboBoxEdit6
            // 
            this.comboBoxEdit6.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "IsEmpowered", true));
            this.comboBoxEdit6.Location = new System.Drawing.Point(205, 115);
            this.comboBoxEdit6.MenuManager = this.bmEPGUOwnershipDocument;
            this.comboBoxEdit6.Name = "comboBoxEdit6";
            this.comboBoxEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEdit6.Properties.Items.AddRange(new object[] {
            "Нет",
            "Да"});
            this.comboBoxEdit6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit6.Size = new System.Drawing.Size(165, 20);
            this.comboBoxEdit6.StyleController = this.layoutControl3;
            this.comboBoxEdit6.TabIndex = 53;
            // 
            // dataTextEdit112
            // 
            this.dataTextEdit112.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredBirthAddress", true));
            this.dataTextEdit112.EditValue = "";
            this.dataTextEdit112.Location = new System.Drawing.Point(339, 195);
            this.dataTextEdit112.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit112.Name = "dataTextEdit112";
            this.dataTextEdit112.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dataTextEdit112.Size = new System.Drawing.Size(398, 20);
            this.dataTextEdit112.StyleController = this.layoutControl3;
            this.dataTextEdit112.TabIndex = 47;
            this.dataTextEdit112.Visible = false;
            // 
            // imageControl21
            // 
            this.imageControl21.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl21.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelEmpoweredPowerDocument", true));
            this.imageControl21.Location = new System.Drawing.Point(703, 512);
            this.imageControl21.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl21.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl21.Name = "imageControl21";
            this.imageControl21.Size = new System.Drawing.Size(22, 27);
            this.imageControl21.TabIndex = 49;
            this.imageControl21.ViewModel = null;
            // 
            // currentDateEdit37
            // 
            this.currentDateEdit37.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityData", true));
            this.currentDateEdit37.EditValue = null;
            this.currentDateEdit37.Location = new System.Drawing.Point(539, 519);
            this.currentDateEdit37.Name = "currentDateEdit37";
            this.currentDateEdit37.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit37.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit37.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit37.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit37.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit37.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit37.Size = new System.Drawing.Size(160, 20);
            this.currentDateEdit37.StyleController = this.layoutControl3;
            this.currentDateEdit37.TabIndex = 49;
            // 
            // dataTextEdit111
            // 
            this.dataTextEdit111.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthorityNumber", true));
            this.dataTextEdit111.Location = new System.Drawing.Point(305, 519);
            this.dataTextEdit111.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit111.Name = "dataTextEdit111";
            this.dataTextEdit111.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit111.Size = new System.Drawing.Size(230, 20);
            this.dataTextEdit111.StyleController = this.layoutControl3;
            this.dataTextEdit111.TabIndex = 66;
            // 
            // dataTextEdit110
            // 
            this.dataTextEdit110.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DocumentConfirmingAuthority", true));
            this.dataTextEdit110.Location = new System.Drawing.Point(36, 519);
            this.dataTextEdit110.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit110.Name = "dataTextEdit110";
            this.dataTextEdit110.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit110.Size = new System.Drawing.Size(265, 20);
            this.dataTextEdit110.StyleController = this.layoutControl3;
            this.dataTextEdit110.TabIndex = 66;
            // 
            // imageControl14
            // 
            this.imageControl14.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl14.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelIdentityDocument", true));
            this.imageControl14.Location = new System.Drawing.Point(279, 89);
            this.imageControl14.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl14.MinimumSize = new System.Drawing.Size(22, 22);
        }
    }
}
