using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;



using BaseEdit = DevExpress.XtraEditors.BaseEdit;

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.EPGU.Presenters.WinForms;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart11()
        {
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup58
            // 
            this.layoutControlGroup58.CustomizationFormText = "Контактные данные";
            this.layoutControlGroup58.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem240,
            this.layoutControlItem298});
            this.layoutControlGroup58.Location = new System.Drawing.Point(0, 1440);
            this.layoutControlGroup58.Name = "layoutControlGroup58";
            this.layoutControlGroup58.Size = new System.Drawing.Size(741, 67);
            this.layoutControlGroup58.Text = "Контактные данные";
            this.layoutControlGroup58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem240
            // 
            this.layoutControlItem240.Control = this.dataTextEdit87;
            this.layoutControlItem240.CustomizationFormText = "Телефон";
            this.layoutControlItem240.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem240.Name = "layoutControlItem240";
            this.layoutControlItem240.Size = new System.Drawing.Size(333, 24);
            this.layoutControlItem240.Text = "Телефон";
            this.layoutControlItem240.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem240.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem240.TextToControlDistance = 5;
            // 
            // layoutControlItem298
            // 
            this.layoutControlItem298.Control = this.dataTextEdit100;
            this.layoutControlItem298.CustomizationFormText = "Эл. почта";
            this.layoutControlItem298.Location = new System.Drawing.Point(333, 0);
            this.layoutControlItem298.Name = "layoutControlItem298";
            this.layoutControlItem298.Size = new System.Drawing.Size(384, 24);
            this.layoutControlItem298.Text = "Эл. почта";
            this.layoutControlItem298.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem298.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem298.TextToControlDistance = 5;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 493);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemTypeDeclarer
            // 
            this.layoutControlItemTypeDeclarer.Control = this.dataTextEdit108;
            this.layoutControlItemTypeDeclarer.CustomizationFormText = "Заявитель";
            this.layoutControlItemTypeDeclarer.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemTypeDeclarer.Name = "layoutControlItemTypeDeclarer";
            this.layoutControlItemTypeDeclarer.Size = new System.Drawing.Size(695, 24);
            this.layoutControlItemTypeDeclarer.Text = "Заявитель";
            this.layoutControlItemTypeDeclarer.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItemTypeDeclarer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutIsTrustGroup
            // 
            this.layoutIsTrustGroup.CustomizationFormText = "layoutIsTrustGroup";
            this.layoutIsTrustGroup.GroupBordersVisible = false;
            this.layoutIsTrustGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutIsTrust,
            this.emptySpaceItem15});
            this.layoutIsTrustGroup.Location = new System.Drawing.Point(0, 624);
            this.layoutIsTrustGroup.Name = "layoutIsTrustGroup";
            this.layoutIsTrustGroup.Size = new System.Drawing.Size(741, 24);
            this.layoutIsTrustGroup.Text = "layoutIsTrustGroup";
            this.layoutIsTrustGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutIsTrust
            // 
            this.layoutIsTrust.Control = this.comboBoxEdit5;
            this.layoutIsTrust.CustomizationFormText = "Являюсь представителем заявителя";
            this.layoutIsTrust.Location = new System.Drawing.Point(0, 0);
            this.layoutIsTrust.Name = "layoutIsTrust";
            this.layoutIsTrust.Size = new System.Drawing.Size(370, 24);
            this.layoutIsTrust.Text = "Являюсь представителем заявителя";
            this.layoutIsTrust.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutIsTrust.TextSize = new System.Drawing.Size(188, 13);
            this.layoutIsTrust.TextToControlDistance = 5;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
            this.emptySpaceItem15.Location = new System.Drawing.Point(370, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(371, 24);
            this.emptySpaceItem15.Text = "emptySpaceItem15";
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liPhotocopyEgrip,
            this.label12,
            this.layoutControlItem141});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 379);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(741, 26);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // liPhotocopyEgrip
            // 
            this.liPhotocopyEgrip.Control = this.imageControlEgrip;
            this.liPhotocopyEgrip.CustomizationFormText = "Сведения из ЕГРИП";
            this.liPhotocopyEgrip.Location = new System.Drawing.Point(0, 0);
            this.liPhotocopyEgrip.MaxSize = new System.Drawing.Size(0, 26);
            this.liPhotocopyEgrip.MinSize = new System.Drawing.Size(128, 26);
            this.liPhotocopyEgrip.Name = "liPhotocopyEgrip";
            this.liPhotocopyEgrip.Size = new System.Drawing.Size(128, 26);
            this.liPhotocopyEgrip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liPhotocopyEgrip.Text = "Сведения из ЕГРИП";
            this.liPhotocopyEgrip.TextSize = new System.Drawing.Size(100, 13);
            // 
            // label12
            // 
            this.label12.Control = this.teFNSPL;
            this.label12.CustomizationFormText = "layoutControlItem140";
            this.label12.Location = new System.Drawing.Point(128, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(551, 26);
            this.label12.Text = "label12";
            this.label12.TextSize = new System.Drawing.Size(0, 0);
            this.label12.TextToControlDistance = 0;
            this.label12.TextVisible = false;
            this.label12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem141
            // 
            this.layoutControlItem141.Control = this.btnFNSPLSMEV;
            this.layoutControlItem141.CustomizationFormText = "layoutControlItem141";
            this.layoutControlItem141.Location = new System.Drawing.Point(679, 0);
            this.layoutControlItem141.Name = "layoutControlItem141";
            this.layoutControlItem141.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem141.Text = "layoutControlItem141";
            this.layoutControlItem141.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem141.TextToControlDistance = 0;
            this.layoutControlItem141.TextVisible = false;
            this.layoutControlItem141.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 614);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(741, 10);
            this.emptySpaceItem17.Text = "emptySpaceItem17";
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem18.Location = new System.Drawing.Point(475, 72);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(20, 24);
            this.emptySpaceItem18.Text = "emptySpaceItem18";
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem30
            // 
            this.emptySpaceItem30.AllowHotTrack = false;
            this.emptySpaceItem30.CustomizationFormText = "emptySpaceItem30";
            this.emptySpaceItem30.Location = new System.Drawing.Point(685, 96);
            this.emptySpaceItem30.Name = "emptySpaceItem30";
            this.emptySpaceItem30.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem30.Text = "emptySpaceItem30";
            this.emptySpaceItem30.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem382
            // 
            this.layoutControlItem382.Control = this.dataTextEdit131;
            this.layoutControlItem382.CustomizationFormText = "Правоотношение";
            this.layoutControlItem382.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem382.Name = "layoutControlItem382";
            this.layoutControlItem382.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem382.Text = "Правоотношение";
            this.layoutControlItem382.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem382.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem384
            // 
            this.layoutControlItem384.Control = this.dataTextEdit132;
            this.layoutControlItem384.CustomizationFormText = "Наим. собственника";
            this.layoutControlItem384.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem384.Name = "layoutControlItem384";
            this.layoutControlItem384.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem384.Text = "Наим. собственника";
            this.layoutControlItem384.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem384.TextSize = new System.Drawing.Size(102, 13);
            this.layoutControlItem384.TextToControlDistance = 5;
            this.layoutControlItem384.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem385
            // 
            this.layoutControlItem385.Control = this.imageControl43;
            this.layoutControlItem385.CustomizationFormText = "Приложенные документы";
            this.layoutControlItem385.Location = new System.Drawing.Point(0, 457);
            this.layoutControlItem385.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem385.MinSize = new System.Drawing.Size(162, 26);
            this.layoutControlItem385.Name = "layoutControlItem385";
            this.layoutControlItem385.Size = new System.Drawing.Size(741, 26);
            this.layoutControlItem385.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem385.Text = "Приложенные документы";
            this.layoutControlItem385.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem385.TextSize = new System.Drawing.Size(131, 13);
            this.layoutControlItem385.TextToControlDistance = 5;
            this.layoutControlItem385.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup81
            // 
            this.layoutControlGroup81.CustomizationFormText = "ИП";
            this.layoutControlGroup81.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem386,
            this.layoutControlItem388,
            this.layoutControlItem387});
            this.layoutControlGroup81.Location = new System.Drawing.Point(0, 288);
            this.layoutControlGroup81.Name = "layoutControlGroup81";
            this.layoutControlGroup81.Size = new System.Drawing.Size(741, 91);
            this.layoutControlGroup81.Text = "ИП";
            this.layoutControlGroup81.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem386
            // 
            this.layoutControlItem386.Control = this.dataTextEdit133;
            this.layoutControlItem386.CustomizationFormText = "Наименование";
            this.layoutControlItem386.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem386.Name = "layoutControlItem386";
            this.layoutControlItem386.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem386.Text = "Наименование";
            this.layoutControlItem386.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem388
            // 
            this.layoutControlItem388.Control = this.currentDateEdit42;
            this.layoutControlItem388.CustomizationFormText = "Дата регистрации";
            this.layoutControlItem388.Location = new System.Drawing.Point(471, 0);
            this.layoutControlItem388.Name = "layoutControlItem388";
            this.layoutControlItem388.Size = new System.Drawing.Size(246, 24);
            this.layoutControlItem388.Text = "Дата регистрации";
            this.layoutControlItem388.TextSize = new System.Drawing.Size(100, 13);
            // 
            // layoutControlItem387
            // 
            this.layoutControlItem387.Control = this.dataTextEdit134;
            this.layoutControlItem387.CustomizationFormText = "Адрес регистрации";
            this.layoutControlItem387.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem387.Name = "layoutControlItem387";
            this.layoutControlItem387.Size = new System.Drawing.Size(717, 24);
            this.layoutControlItem387.Text = "Адрес регистрации";
            this.layoutControlItem387.TextSize = new System.Drawing.Size(100, 13);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(778, 478);
            this.xtraTabPage1.Text = "Информация";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.comboBoxEdit9);
            this.layoutControl2.Controls.Add(this.checkEdit20);
            this.layoutControl2.Controls.Add(this.dataTextEdit149);
            this.layoutControl2.Controls.Add(this.dataTextEdit148);
            this.layoutControl2.Controls.Add(this.dataTextEdit147);
            this.layoutControl2.Controls.Add(this.dataTextEdit145);
            this.layoutControl2.Controls.Add(this.currentDateEdit43);
            this.layoutControl2.Controls.Add(this.dataTextEdit141);
            this.layoutControl2.Controls.Add(this.dataTextEdit140);
            this.layoutControl2.Controls.Add(this.dataLookUpEdit14);
            this.layoutControl2.Controls.Add(this.dataTextEdit138);
            this.layoutControl2.Controls.Add(this.currentDateEdit542);
            this.layoutControl2.Controls.Add(this.dataTextEdit139);
            this.layoutControl2.Controls.Add(this.dataTextEdit137);
            this.layoutControl2.Controls.Add(this.dataTextEdit136);
            this.layoutControl2.Controls.Add(this.checkEdit19);
            this.layoutControl2.Controls.Add(this.checkEdit17);
            this.layoutControl2.Controls.Add(this.checkEdit16);
            this.layoutControl2.Controls.Add(this.checkEdit15);
            this.layoutControl2.Controls.Add(this.comboBoxEdit8);
            this.layoutControl2.Controls.Add(this.comboBoxEdit7);
            this.layoutControl2.Controls.Add(this.dataTextEdit107);
            this.layoutControl2.Controls.Add(this.memoEdit13);
            this.layoutControl2.Controls.Add(this.memoEdit12);
            this.layoutControl2.Controls.Add(this.memoEdit11);
            this.layoutControl2.Controls.Add(this.dataTextEdit105);
            this.layoutControl2.Controls.Add(this.dataTextEdit106);
            this.layoutControl2.Controls.Add(this.dataTextEdit109);
            this.layoutControl2.Controls.Add(this.checkEdit14);
            this.layoutControl2.Controls.Add(this.checkEdit13);
            this.layoutControl2.Controls.Add(this.checkEdit12);
            this.layoutControl2.Controls.Add(this.checkEdit11);
            this.layoutControl2.Controls.Add(this.comboBoxEdit2);
            this.layoutControl2.Controls.Add(this.autoCompleteEdit13);
            this.layoutControl2.Controls.Add(this.buttonEdit2);
            this.layoutControl2.Controls.Add(this.currentDateEdit36);
            this.layoutControl2.Controls.Add(this.dataTextEdit99);
            this.layoutControl2.Controls.Add(this.dataTextEdit98);
            this.layoutControl2.Controls.Add(this.dataTextEdit95);
            this.layoutControl2.Controls.Add(this.dataTextEdit94);
            this.layoutControl2.Controls.Add(this.dataTextEdit93);
            this.layoutControl2.Controls.Add(this.memoEdit10);
            this.layoutControl2.Controls.Add(this.memoEdit9);
            this.layoutControl2.Controls.Add(this.memoEdit8);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Controls.Add(this.dataTextEdit84);
            this.layoutControl2.Controls.Add(this.memoEdit5);
            this.layoutControl2.Controls.Add(this.memoEdit4);
            this.layoutControl2.Controls.Add(this.memoEdit3);
            this.layoutControl2.Controls.Add(this.memoEdit1);
            this.layoutControl2.Controls.Add(this.memoEdit2);
            this.layoutControl2.Controls.Add(this.labelControl8);
            this.layoutControl2.Controls.Add(this.lookUpEdit5);
            this.layoutControl2.Controls.Add(this.edEnginePowerLS);
            this.layoutControl2.Controls.Add(this.checkButton1);
            this.layoutControl2.Controls.Add(this.calcEdit1);
            this.layoutControl2.Controls.Add(this.calcEdit3);
            this.layoutControl2.Controls.Add(this.dataComboBoxEdit1);
            this.layoutControl2.Controls.Add(this.labelControl7);
            this.layoutControl2.Controls.Add(this.label3);
            this.layoutControl2.Controls.Add(this.currentDateWithTimeEdit1);
            this.layoutControl2.Controls.Add(this.imageControl9);
            this.layoutControl2.Controls.Add(this.currentDateEdit28);
            this.layoutControl2.Controls.Add(this.dataTextEdit55);
            this.layoutControl2.Controls.Add(this.dataTextEdit54);
            this.layoutControl2.Controls.Add(this.dataTextEdit53);
            this.layoutControl2.Controls.Add(this.imageControl3);
            this.layoutControl2.Controls.Add(this.currentDateEdit23);
            this.layoutControl2.Controls.Add(this.dataTextEdit42);
            this.layoutControl2.Controls.Add(this.dataTextEdit41);
            this.layoutControl2.Controls.Add(this.dataTextEdit40);
            this.layoutControl2.Controls.Add(this.imageControlTransit2);
            this.layoutControl2.Controls.Add(this.currentDateEdit17);
            this.layoutControl2.Controls.Add(this.dataTextEdit28);
            this.layoutControl2.Controls.Add(this.dataTextEdit27);
            this.layoutControl2.Controls.Add(this.imageControlTransit);
            this.layoutControl2.Controls.Add(this.checkEdit3);
            this.layoutControl2.Controls.Add(this.checkEdit2);
            this.layoutControl2.Controls.Add(this.dataTextEdit20);
            this.layoutControl2.Controls.Add(this.dataTextEdit12);
            this.layoutControl2.Controls.Add(this.dataTextEdit11);
            this.layoutControl2.Controls.Add(this.dataTextEdit10);
            this.layoutControl2.Controls.Add(this.buttonEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit4);
            this.layoutControl2.Controls.Add(this.checkEdit1);
            this.layoutControl2.Controls.Add(this.grzEdit1);
            this.layoutControl2.Controls.Add(this.carNumberEdit6);
            this.layoutControl2.Controls.Add(this.carNumberEdit5);
            this.layoutControl2.Controls.Add(this.carNumberEdit4);
            this.layoutControl2.Controls.Add(this.carNumberEdit3);
            this.layoutControl2.Controls.Add(this.carNumberEdit2);
            this.layoutControl2.Controls.Add(this.carNumberEdit1);
            this.layoutControl2.Controls.Add(this.dataTextEdit97);
            this.layoutControl2.Controls.Add(this.currentDateEdit35);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1068, 299, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup10;
            this.layoutControl2.Size = new System.Drawing.Size(778, 478);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // comboBoxEdit9
            // 
            this.comboBoxEdit9.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.modelBindingSource, "ThereIsBeacon", true));
            this.comboBoxEdit9.Location = new System.Drawing.Point(118, 818);
            this.comboBoxEdit9.MenuManager = this.bmEPGUOwnershipDocument;
            this.comboBoxEdit9.Name = "comboBoxEdit9";
            this.comboBoxEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEdit9.Properties.Items.AddRange(new object[] {
            "Не имеется",
            "Имеется"});
            this.comboBoxEdit9.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit9.Size = new System.Drawing.Size(648, 20);
            this.comboBoxEdit9.StyleController = this.layoutControl2;
            this.comboBoxEdit9.TabIndex = 47;
            // 
            // checkEdit20
            // 
            this.checkEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NeedSvrIssue", true));
            this.checkEdit20.Location = new System.Drawing.Point(727, 747);
            this.checkEdit20.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit20.Name = "checkEdit20";
            this.checkEdit20.Properties.Caption = " ";
            this.checkEdit20.Size = new System.Drawing.Size(32, 19);
            this.checkEdit20.StyleController = this.layoutControl2;
            this.checkEdit20.TabIndex = 48;
            // 
            // dataTextEdit149
            // 
            this.dataTextEdit149.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ContactPersonTypeFIO", true));
            this.dataTextEdit149.Location = new System.Drawing.Point(184, 890);
            this.dataTextEdit149.Name = "dataTextEdit149";
            this.dataTextEdit149.Size = new System.Drawing.Size(582, 20);
            this.dataTextEdit149.StyleController = this.layoutControl2;
            this.dataTextEdit149.TabIndex = 47;
            // 
            // dataTextEdit148
            // 
            this.dataTextEdit148.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CheckupType", true));
            this.dataTextEdit148.Location = new System.Drawing.Point(79, 842);
            this.dataTextEdit148.Name = "dataTextEdit148";
            this.dataTextEdit148.Size = new System.Drawing.Size(687, 20);
            this.dataTextEdit148.StyleController = this.layoutControl2;
            this.dataTextEdit148.TabIndex = 71;
            // 
            // dataTextEdit147
            // 
            this.dataTextEdit147.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AddressOfInspection", true));
            this.dataTextEdit147.Location = new System.Drawing.Point(137, 866);
            this.dataTextEdit147.Name = "dataTextEdit147";
            this.dataTextEdit147.Size = new System.Drawing.Size(629, 20);
            this.dataTextEdit147.StyleController = this.layoutControl2;
            this.dataTextEdit147.TabIndex = 46;
            // 
            // dataTextEdit145
            // 
            this.dataTextEdit145.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ReasonIssued", true));
            this.dataTextEdit145.Location = new System.Drawing.Point(72, 558);
            this.dataTextEdit145.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit145.Name = "dataTextEdit145";
            this.dataTextEdit145.Size = new System.Drawing.Size(694, 20);
            this.dataTextEdit145.StyleController = this.layoutControl2;
            this.dataTextEdit145.TabIndex = 46;
            // 
            // currentDateEdit43
            // 
            this.currentDateEdit43.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerIdentityDocumentIssueDate", true));
            this.currentDateEdit43.EditValue = null;
            this.currentDateEdit43.Location = new System.Drawing.Point(640, 1320);
            this.currentDateEdit43.Name = "currentDateEdit43";
            this.currentDateEdit43.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit43.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit43.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit43.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit43.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit43.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit43.Size = new System.Drawing.Size(102, 20);
            this.currentDateEdit43.StyleController = this.layoutControl2;
            this.currentDateEdit43.TabIndex = 47;
            // 
            // dataTextEdit141
            // 
            this.dataTextEdit141.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerIdentityDocumentIssued", true));
            this.dataTextEdit141.Location = new System.Drawing.Point(382, 1320);
            this.dataTextEdit141.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit141.Name = "dataTextEdit141";
            this.dataTextEdit141.Size = new System.Drawing.Size(254, 20);
            this.dataTextEdit141.StyleController = this.layoutControl2;
            this.dataTextEdit141.TabIndex = 50;
            // 
            // dataTextEdit140
            // 
            this.dataTextEdit140.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerIdentityDocumentNumber", true));
            this.dataTextEdit140.Location = new System.Drawing.Point(278, 1320);
            this.dataTextEdit140.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit140.Name = "dataTextEdit140";
            this.dataTextEdit140.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dataTextEdit140.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataTextEdit140.Size = new System.Drawing.Size(100, 20);
            this.dataTextEdit140.StyleController = this.layoutControl2;
            this.dataTextEdit140.TabIndex = 51;
            // 
            // dataLookUpEdit14
            // 
            this.dataLookUpEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerIdentityDocumentType", true));
            this.dataLookUpEdit14.Location = new System.Drawing.Point(36, 1318);
            this.dataLookUpEdit14.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataLookUpEdit14.Name = "dataLookUpEdit14";
            this.dataLookUpEdit14.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit14.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.dataLookUpEdit14.Properties.DataSource = this.empoweredIdentityDocumentTypeBindingSource;
            this.dataLookUpEdit14.Properties.DisplayMember = "Name";
            this.dataLookUpEdit14.Properties.ShowHeader = false;
            this.dataLookUpEdit14.Properties.ValueMember = "Code";
            this.dataLookUpEdit14.Size = new System.Drawing.Size(238, 20);
            this.dataLookUpEdit14.StyleController = this.layoutControl2;
            this.dataLookUpEdit14.TabIndex = 46;
            // 
            // dataTextEdit138
            // 
            this.dataTextEdit138.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerAddress", true));
            this.dataTextEdit138.Location = new System.Drawing.Point(125, 1247);
            this.dataTextEdit138.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit138.Name = "dataTextEdit138";
            this.dataTextEdit138.Size = new System.Drawing.Size(629, 20);
            this.dataTextEdit138.StyleController = this.layoutControl2;
            this.dataTextEdit138.TabIndex = 48;
            // 
            // currentDateEdit542
            // 
            this.currentDateEdit542.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerBirthdate", true));
            this.currentDateEdit542.EditValue = null;
            this.currentDateEdit542.Location = new System.Drawing.Point(645, 1223);
            this.currentDateEdit542.Name = "currentDateEdit542";
            this.currentDateEdit542.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit542.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit542.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit542.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit542.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit542.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit542.Size = new System.Drawing.Size(109, 20);
            this.currentDateEdit542.StyleController = this.layoutControl2;
            this.currentDateEdit542.TabIndex = 46;
            // 
            // dataTextEdit139
            // 
            this.dataTextEdit139.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerMiddlename", true));
            this.dataTextEdit139.Location = new System.Drawing.Point(421, 1223);
            this.dataTextEdit139.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit139.Name = "dataTextEdit139";
            this.dataTextEdit139.Size = new System.Drawing.Size(135, 20);
            this.dataTextEdit139.StyleController = this.layoutControl2;
            this.dataTextEdit139.TabIndex = 49;
            // 
            // dataTextEdit137
            // 
            this.dataTextEdit137.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerFirstname", true));
            this.dataTextEdit137.Location = new System.Drawing.Point(236, 1223);
            this.dataTextEdit137.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit137.Name = "dataTextEdit137";
            this.dataTextEdit137.Size = new System.Drawing.Size(127, 20);
            this.dataTextEdit137.StyleController = this.layoutControl2;
            this.dataTextEdit137.TabIndex = 48;
            // 
            // dataTextEdit136
            // 
            this.dataTextEdit136.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerSurname", true));
            this.dataTextEdit136.Location = new System.Drawing.Point(73, 1223);
            this.dataTextEdit136.MenuManager = this.bmEPGUOwnershipDocument;
            this.dataTextEdit136.Name = "dataTextEdit136";
            this.dataTextEdit136.Size = new System.Drawing.Size(135, 20);
            this.dataTextEdit136.StyleController = this.layoutControl2;
            this.dataTextEdit136.TabIndex = 47;
            // 
            // checkEdit19
            // 
            this.checkEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberingUnitExtrasAxle", true));
            this.checkEdit19.Location = new System.Drawing.Point(372, 485);
            this.checkEdit19.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit19.Name = "checkEdit19";
            this.checkEdit19.Properties.Caption = " ";
            this.checkEdit19.Size = new System.Drawing.Size(29, 19);
            this.checkEdit19.StyleController = this.layoutControl2;
            this.checkEdit19.TabIndex = 50;
            // 
            // checkEdit17
            // 
            this.checkEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsUtil", true));
            this.checkEdit17.Location = new System.Drawing.Point(167, 675);
            this.checkEdit17.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit17.Name = "checkEdit17";
            this.checkEdit17.Properties.Caption = " ";
            this.checkEdit17.Size = new System.Drawing.Size(599, 19);
            this.checkEdit17.StyleController = this.layoutControl2;
            this.checkEdit17.TabIndex = 47;
            // 
            // checkEdit16
            // 
            this.checkEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NeedPsmIssue", true));
            this.checkEdit16.Location = new System.Drawing.Point(403, 747);
            this.checkEdit16.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Caption = " ";
            this.checkEdit16.Size = new System.Drawing.Size(93, 19);
            this.checkEdit16.StyleController = this.layoutControl2;
            this.checkEdit16.TabIndex = 47;
            // 
            // checkEdit15
            // 
            this.checkEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NeedGrzIssue", true));
            this.checkEdit15.Location = new System.Drawing.Point(133, 747);
            this.checkEdit15.MenuManager = this.bmEPGUOwnershipDocument;
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = " ";
            this.checkEdit15.Size = new System.Drawing.Size(141, 19);
            this.checkEdit15.StyleController = this.layoutControl2;
            this.checkEdit15.TabIndex = 46;
            // 
            // comboBoxEdit8
            // 
            this.comboBoxEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ImportType", true));
            this.comboBoxEdit8.Location = new System.Drawing.Point(177, 286);
            this.comboBoxEdit8.MenuManager = this.bmEPGUOwnershipDocument;
            this.comboBoxEdit8.Name = "comboBoxEdit8";
            this.comboBoxEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEdit8.Properties.Items.AddRange(new object[] {
            "до 01.09.2001 г.",
            "после 01.09.2001 г.",
            "временно на срок более 6 месяцев"});
            this.comboBoxEdit8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit8.Size = new System.Drawing.Size(577, 20);
            this.comboBoxEdit8.StyleController = this.layoutControl2;
            this.comboBoxEdit8.TabIndex = 54;
            this.comboBoxEdit8.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit8_SelectedValueChanged);
            // 
            // comboBoxEdit7
            // 
            this.comboBoxEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PurchaseType", true));
            this.comboBoxEdit7.Location = new System.Drawing.Point(134, 238);
            this.comboBoxEdit7.MenuManager = this.bmEPGUOwnershipDocument;
            this.comboBoxEdit7.Name = "comboBoxEdit7";
            this.comboBoxEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEdit7.Properties.Items.AddRange(new object[] {
            "ТС приобретено в торгово-розничной сети или у изготовителя на территории Российской Федерации",
            "ТС ввезено на территорию Российской Федерации собственником"});
            this.comboBoxEdit7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit7.Size = new System.Drawing.Size(620, 20);
            this.comboBoxEdit7.StyleController = this.layoutControl2;
            this.comboBoxEdit7.TabIndex = 54;
            this.comboBoxEdit7.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit7_SelectedValueChanged);
            // 
            // dataTextEdit107
            // 
            this.dataTextEdit107.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MFC", true));
            this.dataTextEdit107.Location = new System.Drawing.Point(134, 142);
            this.dataTextEdit107.Name = "dataTextEdit107";
            this.dataTextEdit107.Size = new System.Drawing.Size(620, 20);
            this.dataTextEdit107.StyleController = this.layoutControl2;
            this.dataTextEdit107.TabIndex = 49;
            // 
            // memoEdit13
            // 
            this.memoEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ReasonForEdit", true));
            this.memoEdit13.Location = new System.Drawing.Point(239, 1560);
            this.memoEdit13.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit13.Name = "memoEdit13";
            this.memoEdit13.Size = new System.Drawing.Size(527, 60);
            this.memoEdit13.StyleController = this.layoutControl2;
            this.memoEdit13.TabIndex = 50;
            // 
            // memoEdit12
            // 
            this.memoEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ReasonForDeregistration", true));
            this.memoEdit12.Location = new System.Drawing.Point(239, 1624);
            this.memoEdit12.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit12.Name = "memoEdit12";
            this.memoEdit12.Size = new System.Drawing.Size(527, 60);
            this.memoEdit12.StyleController = this.layoutControl2;
            this.memoEdit12.TabIndex = 49;
            // 
            // memoEdit11
            // 
            this.memoEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ReasonForRegistration", true));
            this.memoEdit11.Location = new System.Drawing.Point(239, 1496);
            this.memoEdit11.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit11.Name = "memoEdit11";
            this.memoEdit11.Size = new System.Drawing.Size(527, 60);
            this.memoEdit11.StyleController = this.layoutControl2;
            this.memoEdit11.TabIndex = 49;
            // 
            // dataTextEdit105
            // 
            this.dataTextEdit105.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TransitWasIssued", true));
            this.dataTextEdit105.Location = new System.Drawing.Point(250, 794);
        }
        #endregion
    }
}
