namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUCarRegistrationStatementEditWinForm
    {



        private void InitializeComponentPart22()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGUCarRegistrationStatementEditWinForm));
            this.layoutControlItem171.CustomizationFormText = "layoutControlItem171";
            this.layoutControlItem171.Location = new System.Drawing.Point(707, 0);
            this.layoutControlItem171.Name = "layoutControlItem171";
            this.layoutControlItem171.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem171.Text = "layoutControlItem171";
            this.layoutControlItem171.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem171.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem171.TextToControlDistance = 0;
            this.layoutControlItem171.TextVisible = false;
            // 
            // layoutControlItem172
            // 
            this.layoutControlItem172.Control = this.checkEdit6;
            this.layoutControlItem172.CustomizationFormText = "layoutControlItem172";
            this.layoutControlItem172.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem172.Name = "layoutControlItem172";
            this.layoutControlItem172.Size = new System.Drawing.Size(143, 24);
            this.layoutControlItem172.Text = "layoutControlItem172";
            this.layoutControlItem172.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem172.TextToControlDistance = 0;
            this.layoutControlItem172.TextVisible = false;
            // 
            // layoutControlItem173
            // 
            this.layoutControlItem173.Control = this.dataTextEdit39;
            this.layoutControlItem173.CustomizationFormText = "Номер запроса";
            this.layoutControlItem173.Location = new System.Drawing.Point(143, 68);
            this.layoutControlItem173.Name = "layoutControlItem173";
            this.layoutControlItem173.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem173.Text = "Номер запроса";
            this.layoutControlItem173.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem173.TextSize = new System.Drawing.Size(74, 13);
            this.layoutControlItem173.TextToControlDistance = 5;
            // 
            // layoutControlItem174
            // 
            this.layoutControlItem174.Control = this.currentDateEdit22;
            this.layoutControlItem174.CustomizationFormText = "Дата запроса";
            this.layoutControlItem174.Location = new System.Drawing.Point(529, 68);
            this.layoutControlItem174.Name = "layoutControlItem174";
            this.layoutControlItem174.Size = new System.Drawing.Size(205, 24);
            this.layoutControlItem174.Text = "Дата запроса";
            this.layoutControlItem174.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem174.TextSize = new System.Drawing.Size(69, 13);
            this.layoutControlItem174.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 478);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.layoutControl8);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(778, 478);
            this.xtraTabPage7.Text = "Проверки";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.lStatusFnsDivisionDeregistration);
            this.layoutControl8.Controls.Add(this.bFnsDivisionDeregistration);
            this.layoutControl8.Controls.Add(this.lStatusFnsDivision);
            this.layoutControl8.Controls.Add(this.bFnsDivision);
            this.layoutControl8.Controls.Add(this.llLeasing);
            this.layoutControl8.Controls.Add(this.btnLeasing);
            this.layoutControl8.Controls.Add(this.llConstraint);
            this.layoutControl8.Controls.Add(this.btnConstraint);
            this.layoutControl8.Controls.Add(this.btnMortgage);
            this.layoutControl8.Controls.Add(this.llMortgage);
            this.layoutControl8.Controls.Add(this.label5);
            this.layoutControl8.Controls.Add(this.btnAll);
            this.layoutControl8.Controls.Add(this.linkLabel9);
            this.layoutControl8.Controls.Add(this.btnStealingSvr);
            this.layoutControl8.Controls.Add(this.linkLabel8);
            this.layoutControl8.Controls.Add(this.btnStealingPsm);
            this.layoutControl8.Controls.Add(this.linkLabel7);
            this.layoutControl8.Controls.Add(this.btnStealing);
            this.layoutControl8.Controls.Add(this.linkLabel6);
            this.layoutControl8.Controls.Add(this.btnRegistration);
            this.layoutControl8.Controls.Add(this.linkLabel5);
            this.layoutControl8.Controls.Add(this.btnUSMT);
            this.layoutControl8.Controls.Add(this.linkLabel1);
            this.layoutControl8.Controls.Add(this.btnFNSULSMEV);
            this.layoutControl8.Controls.Add(this.btnPayment);
            this.layoutControl8.Controls.Add(this.linkLabel2);
            this.layoutControl8.Controls.Add(this.btnCertificate);
            this.layoutControl8.Controls.Add(this.linkLabel3);
            this.layoutControl8.Controls.Add(this.btnDeclaration);
            this.layoutControl8.Controls.Add(this.linkLabel4);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(855, 73, 779, 864);
            this.layoutControl8.Root = this.layoutControlGroup64;
            this.layoutControl8.Size = new System.Drawing.Size(778, 478);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // lStatusFnsDivisionDeregistration
            // 
            this.lStatusFnsDivisionDeregistration.Location = new System.Drawing.Point(209, 406);
            this.lStatusFnsDivisionDeregistration.Name = "lStatusFnsDivisionDeregistration";
            this.lStatusFnsDivisionDeregistration.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lStatusFnsDivisionDeregistration.Size = new System.Drawing.Size(557, 20);
            this.lStatusFnsDivisionDeregistration.TabIndex = 47;
            this.lStatusFnsDivisionDeregistration.TabStop = true;
            this.lStatusFnsDivisionDeregistration.Text = "Статус 11";
            // 
            // bFnsDivisionDeregistration
            // 
            this.bFnsDivisionDeregistration.Image = ((System.Drawing.Image)(resources.GetObject("bFnsDivisionDeregistration.Image")));
            this.bFnsDivisionDeregistration.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bFnsDivisionDeregistration.Location = new System.Drawing.Point(12, 406);
            this.bFnsDivisionDeregistration.Name = "bFnsDivisionDeregistration";
            this.bFnsDivisionDeregistration.Size = new System.Drawing.Size(28, 22);
            this.bFnsDivisionDeregistration.StyleController = this.layoutControl8;
            this.bFnsDivisionDeregistration.TabIndex = 82;
            // 
            // lStatusFnsDivision
            // 
            this.lStatusFnsDivision.Location = new System.Drawing.Point(209, 380);
            this.lStatusFnsDivision.Name = "lStatusFnsDivision";
            this.lStatusFnsDivision.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lStatusFnsDivision.Size = new System.Drawing.Size(557, 20);
            this.lStatusFnsDivision.TabIndex = 46;
            this.lStatusFnsDivision.TabStop = true;
            this.lStatusFnsDivision.Text = "Статус 10";
            // 
            // bFnsDivision
            // 
            this.bFnsDivision.Image = ((System.Drawing.Image)(resources.GetObject("bFnsDivision.Image")));
            this.bFnsDivision.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.bFnsDivision.Location = new System.Drawing.Point(12, 380);
            this.bFnsDivision.Name = "bFnsDivision";
            this.bFnsDivision.Size = new System.Drawing.Size(28, 22);
            this.bFnsDivision.StyleController = this.layoutControl8;
            this.bFnsDivision.TabIndex = 81;
            // 
            // llLeasing
            // 
            this.llLeasing.Location = new System.Drawing.Point(185, 266);
            this.llLeasing.Name = "llLeasing";
            this.llLeasing.Size = new System.Drawing.Size(581, 20);
            this.llLeasing.TabIndex = 108;
            this.llLeasing.TabStop = true;
            this.llLeasing.Text = "Статус лизинга";
            this.llLeasing.Click += new System.EventHandler(this.llLeasing_Click);
            // 
            // btnLeasing
            // 
            this.btnLeasing.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnLeasing.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLeasing.Location = new System.Drawing.Point(12, 266);
            this.btnLeasing.MaximumSize = new System.Drawing.Size(26, 22);
            this.btnLeasing.MinimumSize = new System.Drawing.Size(26, 22);
            this.btnLeasing.Name = "btnLeasing";
            this.btnLeasing.Size = new System.Drawing.Size(26, 22);
            this.btnLeasing.StyleController = this.layoutControl8;
            this.btnLeasing.TabIndex = 107;
            this.btnLeasing.Click += new System.EventHandler(this.btnLeasing_Click);
            // 
            // llConstraint
            // 
            this.llConstraint.Location = new System.Drawing.Point(185, 214);
            this.llConstraint.Name = "llConstraint";
            this.llConstraint.Size = new System.Drawing.Size(581, 20);
            this.llConstraint.TabIndex = 106;
            this.llConstraint.TabStop = true;
            this.llConstraint.Text = "Статус ограничения";
            this.llConstraint.Click += new System.EventHandler(this.llConstraint_Click);
            // 
            // btnConstraint
            // 
            this.btnConstraint.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnConstraint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConstraint.Location = new System.Drawing.Point(12, 214);
            this.btnConstraint.MaximumSize = new System.Drawing.Size(26, 22);
            this.btnConstraint.MinimumSize = new System.Drawing.Size(26, 22);
            this.btnConstraint.Name = "btnConstraint";
            this.btnConstraint.Size = new System.Drawing.Size(26, 22);
            this.btnConstraint.StyleController = this.layoutControl8;
            this.btnConstraint.TabIndex = 105;
            this.btnConstraint.Click += new System.EventHandler(this.btnConstraint_Click);
            // 
            // btnMortgage
            // 
            this.btnMortgage.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnMortgage.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMortgage.Location = new System.Drawing.Point(12, 240);
            this.btnMortgage.MaximumSize = new System.Drawing.Size(26, 22);
            this.btnMortgage.MinimumSize = new System.Drawing.Size(26, 22);
            this.btnMortgage.Name = "btnMortgage";
            this.btnMortgage.Size = new System.Drawing.Size(26, 22);
            this.btnMortgage.StyleController = this.layoutControl8;
            this.btnMortgage.TabIndex = 104;
            this.btnMortgage.Click += new System.EventHandler(this.btnMortgage_Click);
            // 
            // llMortgage
            // 
            this.llMortgage.Location = new System.Drawing.Point(185, 240);
            this.llMortgage.Name = "llMortgage";
            this.llMortgage.Size = new System.Drawing.Size(581, 20);
            this.llMortgage.TabIndex = 103;
            this.llMortgage.TabStop = true;
            this.llMortgage.Text = "Статус залога";
            this.llMortgage.Click += new System.EventHandler(this.llMortgage_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(42, 12);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label5.Size = new System.Drawing.Size(724, 22);
            this.label5.TabIndex = 102;
            this.label5.Text = "Провести все проверки";
            // 
            // btnAll
            // 
            this.btnAll.Image = ((System.Drawing.Image)(resources.GetObject("btnAll.Image")));
            this.btnAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAll.Location = new System.Drawing.Point(12, 12);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(26, 22);
            this.btnAll.StyleController = this.layoutControl8;
            this.btnAll.TabIndex = 49;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // linkLabel9
            // 
            this.linkLabel9.Location = new System.Drawing.Point(185, 178);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel9.Size = new System.Drawing.Size(581, 22);
            this.linkLabel9.TabIndex = 50;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "Статус 6";
            this.linkLabel9.Click += new System.EventHandler(this.linkLabel9_Click);
            // 
            // btnStealingSvr
            // 
            this.btnStealingSvr.Image = ((System.Drawing.Image)(resources.GetObject("btnStealingSvr.Image")));
            this.btnStealingSvr.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStealingSvr.Location = new System.Drawing.Point(12, 178);
            this.btnStealingSvr.Name = "btnStealingSvr";
            this.btnStealingSvr.Size = new System.Drawing.Size(26, 22);
            this.btnStealingSvr.StyleController = this.layoutControl8;
            this.btnStealingSvr.TabIndex = 50;
            this.btnStealingSvr.Click += new System.EventHandler(this.btnStealingSvr_Click);
            // 
            // linkLabel8
            // 
            this.linkLabel8.Location = new System.Drawing.Point(185, 152);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel8.Size = new System.Drawing.Size(581, 22);
            this.linkLabel8.TabIndex = 49;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "Статус 5";
            this.linkLabel8.Click += new System.EventHandler(this.linkLabel8_Click);
            // 
            // btnStealingPsm
            // 
            this.btnStealingPsm.Image = ((System.Drawing.Image)(resources.GetObject("btnStealingPsm.Image")));
            this.btnStealingPsm.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStealingPsm.Location = new System.Drawing.Point(12, 152);
            this.btnStealingPsm.Name = "btnStealingPsm";
            this.btnStealingPsm.Size = new System.Drawing.Size(26, 22);
            this.btnStealingPsm.StyleController = this.layoutControl8;
            this.btnStealingPsm.TabIndex = 51;
            this.btnStealingPsm.Click += new System.EventHandler(this.btnStealingPsm_Click);
            // 
            // linkLabel7
            // 
            this.linkLabel7.Location = new System.Drawing.Point(185, 126);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel7.Size = new System.Drawing.Size(581, 22);
            this.linkLabel7.TabIndex = 48;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "Статус 4";
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel7_Click);
            // 
            // btnStealing
            // 
            this.btnStealing.Image = ((System.Drawing.Image)(resources.GetObject("btnStealing.Image")));
            this.btnStealing.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStealing.Location = new System.Drawing.Point(12, 126);
            this.btnStealing.Name = "btnStealing";
            this.btnStealing.Size = new System.Drawing.Size(26, 22);
            this.btnStealing.StyleController = this.layoutControl8;
            this.btnStealing.TabIndex = 50;
            this.btnStealing.Click += new System.EventHandler(this.btnStealing_Click);
            // 
            // linkLabel6
            // 
            this.linkLabel6.Location = new System.Drawing.Point(185, 100);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel6.Size = new System.Drawing.Size(581, 22);
            this.linkLabel6.TabIndex = 47;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Статус 3";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel6_Click);
            // 
            // btnRegistration
            // 
            this.btnRegistration.Image = ((System.Drawing.Image)(resources.GetObject("btnRegistration.Image")));
            this.btnRegistration.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRegistration.Location = new System.Drawing.Point(12, 100);
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.Size = new System.Drawing.Size(26, 22);
            this.btnRegistration.StyleController = this.layoutControl8;
            this.btnRegistration.TabIndex = 50;
            this.btnRegistration.Click += new System.EventHandler(this.btnRegistration_Click);
            // 
            // linkLabel5
            // 
            this.linkLabel5.Location = new System.Drawing.Point(185, 74);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel5.Size = new System.Drawing.Size(581, 22);
            this.linkLabel5.TabIndex = 46;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Статус 2";
            this.linkLabel5.Click += new System.EventHandler(this.linkLabel5_Click);
            // 
            // btnUSMT
            // 
            this.btnUSMT.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnUSMT.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUSMT.Location = new System.Drawing.Point(12, 74);
            this.btnUSMT.Name = "btnUSMT";
            this.btnUSMT.Size = new System.Drawing.Size(26, 22);
            this.btnUSMT.StyleController = this.layoutControl8;
            this.btnUSMT.TabIndex = 49;
            this.btnUSMT.Click += new System.EventHandler(this.btnFGISUSMT_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(185, 48);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(581, 22);
            this.linkLabel1.TabIndex = 40;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // btnFNSULSMEV
            // 
            this.btnFNSULSMEV.Image = ((System.Drawing.Image)(resources.GetObject("btnFNSULSMEV.Image")));
            this.btnFNSULSMEV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFNSULSMEV.Location = new System.Drawing.Point(12, 48);
            this.btnFNSULSMEV.Name = "btnFNSULSMEV";
            this.btnFNSULSMEV.Size = new System.Drawing.Size(26, 22);
            this.btnFNSULSMEV.StyleController = this.layoutControl8;
            this.btnFNSULSMEV.TabIndex = 48;
            this.btnFNSULSMEV.Click += new System.EventHandler(this.btnFNSULSMEV_Click);
            // 
            // btnPayment
            // 
            this.btnPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnPayment.Image")));
            this.btnPayment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPayment.Location = new System.Drawing.Point(12, 354);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(26, 22);
            this.btnPayment.StyleController = this.layoutControl8;
            this.btnPayment.TabIndex = 80;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(185, 354);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel2.Size = new System.Drawing.Size(581, 22);
            this.linkLabel2.TabIndex = 41;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Статус 9";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
            // 
            // btnCertificate
            // 
            this.btnCertificate.Image = ((System.Drawing.Image)(resources.GetObject("btnCertificate.Image")));
            this.btnCertificate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCertificate.Location = new System.Drawing.Point(12, 302);
            this.btnCertificate.Name = "btnCertificate";
            this.btnCertificate.Size = new System.Drawing.Size(26, 22);
            this.btnCertificate.StyleController = this.layoutControl8;
            this.btnCertificate.TabIndex = 86;
            this.btnCertificate.Click += new System.EventHandler(this.btnCerificate_Click);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(185, 302);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel3.Size = new System.Drawing.Size(581, 22);
            this.linkLabel3.TabIndex = 41;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Статус 7";
            this.linkLabel3.Click += new System.EventHandler(this.linkLabel3_Click);
            // 
            // btnDeclaration
            // 
            this.btnDeclaration.Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.gosuslugi_16;
            this.btnDeclaration.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeclaration.Location = new System.Drawing.Point(12, 328);
            this.btnDeclaration.Name = "btnDeclaration";
            this.btnDeclaration.Size = new System.Drawing.Size(26, 22);
            this.btnDeclaration.StyleController = this.layoutControl8;
            this.btnDeclaration.TabIndex = 101;
            this.btnDeclaration.Click += new System.EventHandler(this.btnDeclaration_Click);
            // 
            // linkLabel4
            // 
            this.linkLabel4.Location = new System.Drawing.Point(185, 328);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel4.Size = new System.Drawing.Size(581, 22);
            this.linkLabel4.TabIndex = 42;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Статус 8";
            this.linkLabel4.Click += new System.EventHandler(this.linkLabel4_Click);
            // 
            // layoutControlGroup64
            // 
            this.layoutControlGroup64.CustomizationFormText = "Root";
            this.layoutControlGroup64.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup64.GroupBordersVisible = false;
            this.layoutControlGroup64.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem68,
            this.layoutControlItem111,
            this.layoutControlItem221,
            this.layoutControlItem328,
            this.layoutControlItem329,
            this.layoutControlItem330,
            this.layoutControlItem331,
            this.layoutControlItem332,
            this.layoutControlItem333,
            this.layoutControlItem334,
            this.layoutControlItem335,
            this.layoutControlItem336,
            this.emptySpaceItem5,
            this.layoutControlItem60,
            this.layoutControlItem337,
            this.emptySpaceItem6,
            this.emptySpaceItem9,
            this.emptySpaceItem32,
            this.liButtonConstraint,
            this.liConstraint,
            this.layoutControlItem128,
            this.layoutControlItem217,
            this.layoutControlItem127,
            this.layoutControlItem220,
            this.layoutControlItem118,
            this.layoutControlItem216,
            this.lcgMortgageLeasing,
            this.lgFnsDivision});
            this.layoutControlGroup64.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup64.Name = "Root";
            this.layoutControlGroup64.Size = new System.Drawing.Size(778, 478);
            this.layoutControlGroup64.Text = "Root";
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.linkLabel1;
            this.layoutControlItem68.CustomizationFormText = "Сведения из ЕГ***";
            this.layoutControlItem68.Location = new System.Drawing.Point(30, 36);
            this.layoutControlItem68.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem68.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem68.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem68.Text = "Сведения из ЕГ***";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.btnFNSULSMEV;
            this.layoutControlItem111.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem111.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem111.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem111.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem111.Text = "layoutControlItem111";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextToControlDistance = 0;
            this.layoutControlItem111.TextVisible = false;
            // 
            // layoutControlItem221
            // 
            this.layoutControlItem221.Control = this.btnUSMT;
            this.layoutControlItem221.CustomizationFormText = "layoutControlItem221";
            this.layoutControlItem221.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem221.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem221.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem221.Name = "layoutControlItem221";
            this.layoutControlItem221.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem221.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem221.Text = "layoutControlItem221";
            this.layoutControlItem221.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem221.TextToControlDistance = 0;
            this.layoutControlItem221.TextVisible = false;
            // 
            // layoutControlItem328
            // 
            this.layoutControlItem328.Control = this.linkLabel5;
            this.layoutControlItem328.CustomizationFormText = "ФГИС УСМТ (в др. регионе)";
            this.layoutControlItem328.Location = new System.Drawing.Point(30, 62);
            this.layoutControlItem328.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem328.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem328.Name = "layoutControlItem328";
            this.layoutControlItem328.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem328.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem328.Text = "ФГИС УСМТ (в др. регионе)";
            this.layoutControlItem328.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem329
            // 
            this.layoutControlItem329.Control = this.btnRegistration;
            this.layoutControlItem329.CustomizationFormText = "layoutControlItem329";
            this.layoutControlItem329.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem329.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem329.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem329.Name = "layoutControlItem329";
            this.layoutControlItem329.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem329.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem329.Text = "layoutControlItem329";
            this.layoutControlItem329.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem329.TextToControlDistance = 0;
            this.layoutControlItem329.TextVisible = false;
            // 
            // layoutControlItem330
            // 
            this.layoutControlItem330.Control = this.linkLabel6;
            this.layoutControlItem330.CustomizationFormText = "Нахождение на учете";
            this.layoutControlItem330.Location = new System.Drawing.Point(30, 88);
            this.layoutControlItem330.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem330.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem330.Name = "layoutControlItem330";
            this.layoutControlItem330.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem330.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem330.Text = "Нахождение на учете";
            this.layoutControlItem330.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem331
            // 
            this.layoutControlItem331.Control = this.btnStealing;
            this.layoutControlItem331.CustomizationFormText = "layoutControlItem331";
            this.layoutControlItem331.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem331.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem331.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem331.Name = "layoutControlItem331";
            this.layoutControlItem331.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem331.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem331.Text = "layoutControlItem331";
            this.layoutControlItem331.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem331.TextToControlDistance = 0;
            this.layoutControlItem331.TextVisible = false;
            // 
            // layoutControlItem332
            // 
            this.layoutControlItem332.Control = this.linkLabel7;
            this.layoutControlItem332.CustomizationFormText = "Угон";
            this.layoutControlItem332.Location = new System.Drawing.Point(30, 114);
            this.layoutControlItem332.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem332.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem332.Name = "layoutControlItem332";
            this.layoutControlItem332.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem332.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem332.Text = "Угон";
            this.layoutControlItem332.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem333
            // 
            this.layoutControlItem333.Control = this.btnStealingPsm;
            this.layoutControlItem333.CustomizationFormText = "layoutControlItem333";
            this.layoutControlItem333.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem333.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem333.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem333.Name = "layoutControlItem333";
            this.layoutControlItem333.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem333.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem333.Text = "layoutControlItem333";
            this.layoutControlItem333.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem333.TextToControlDistance = 0;
            this.layoutControlItem333.TextVisible = false;
            // 
            // layoutControlItem334
            // 
            this.layoutControlItem334.Control = this.linkLabel8;
            this.layoutControlItem334.CustomizationFormText = "Хищение ПСМ";
            this.layoutControlItem334.Location = new System.Drawing.Point(30, 140);
            this.layoutControlItem334.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem334.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem334.Name = "layoutControlItem334";
            this.layoutControlItem334.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem334.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem334.Text = "Хищение ПСМ";
            this.layoutControlItem334.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem335
            // 
            this.layoutControlItem335.Control = this.btnStealingSvr;
            this.layoutControlItem335.CustomizationFormText = "layoutControlItem335";
            this.layoutControlItem335.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem335.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem335.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem335.Name = "layoutControlItem335";
            this.layoutControlItem335.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem335.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem335.Text = "layoutControlItem335";
            this.layoutControlItem335.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem335.TextToControlDistance = 0;
            this.layoutControlItem335.TextVisible = false;
            // 
            // layoutControlItem336
            // 
            this.layoutControlItem336.Control = this.linkLabel9;
            this.layoutControlItem336.CustomizationFormText = "Хищение СВР";
            this.layoutControlItem336.Location = new System.Drawing.Point(30, 166);
            this.layoutControlItem336.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem336.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem336.Name = "layoutControlItem336";
            this.layoutControlItem336.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem336.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem336.Text = "Хищение СВР";
            this.layoutControlItem336.TextSize = new System.Drawing.Size(140, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 280);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(104, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.btnAll;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.Text = "layoutControlItem60";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextToControlDistance = 0;
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem337
            // 
            this.layoutControlItem337.Control = this.label5;
            this.layoutControlItem337.CustomizationFormText = "layoutControlItem337";
            this.layoutControlItem337.Location = new System.Drawing.Point(30, 0);
            this.layoutControlItem337.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem337.MinSize = new System.Drawing.Size(24, 26);
            this.layoutControlItem337.Name = "layoutControlItem337";
            this.layoutControlItem337.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem337.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem337.Text = "layoutControlItem337";
            this.layoutControlItem337.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem337.TextToControlDistance = 0;
            this.layoutControlItem337.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 192);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(758, 10);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem32
            // 
            this.emptySpaceItem32.AllowHotTrack = false;
            this.emptySpaceItem32.CustomizationFormText = "emptySpaceItem32";
            this.emptySpaceItem32.Location = new System.Drawing.Point(0, 420);
            this.emptySpaceItem32.Name = "emptySpaceItem32";
            this.emptySpaceItem32.Size = new System.Drawing.Size(758, 38);
            this.emptySpaceItem32.Text = "emptySpaceItem32";
            this.emptySpaceItem32.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liButtonConstraint
            // 
            this.liButtonConstraint.Control = this.btnConstraint;
            this.liButtonConstraint.CustomizationFormText = "liButtonConstraint";
            this.liButtonConstraint.Location = new System.Drawing.Point(0, 202);
            this.liButtonConstraint.Name = "liButtonConstraint";
            this.liButtonConstraint.Size = new System.Drawing.Size(30, 26);
            this.liButtonConstraint.Text = "liButtonConstraint";
            this.liButtonConstraint.TextSize = new System.Drawing.Size(0, 0);
            this.liButtonConstraint.TextToControlDistance = 0;
            this.liButtonConstraint.TextVisible = false;
            // 
            // liConstraint
            // 
            this.liConstraint.Control = this.llConstraint;
            this.liConstraint.CustomizationFormText = "Ограничение";
            this.liConstraint.Location = new System.Drawing.Point(30, 202);
            this.liConstraint.Name = "liConstraint";
            this.liConstraint.Size = new System.Drawing.Size(728, 26);
            this.liConstraint.Text = "Ограничение";
            this.liConstraint.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.btnCertificate;
            this.layoutControlItem128.CustomizationFormText = "layoutControlItem128";
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 290);
            this.layoutControlItem128.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem128.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem128.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem128.Text = "layoutControlItem128";
            this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem128.TextToControlDistance = 0;
            this.layoutControlItem128.TextVisible = false;
            // 
            // layoutControlItem217
            // 
            this.layoutControlItem217.Control = this.linkLabel3;
            this.layoutControlItem217.CustomizationFormText = "Сертификат соответствия";
            this.layoutControlItem217.Location = new System.Drawing.Point(30, 290);
            this.layoutControlItem217.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem217.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem217.Name = "layoutControlItem217";
            this.layoutControlItem217.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem217.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem217.Text = "Сертификат соответствия";
            this.layoutControlItem217.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem127
            // 
            this.layoutControlItem127.Control = this.btnDeclaration;
            this.layoutControlItem127.CustomizationFormText = "layoutControlItem127";
            this.layoutControlItem127.Location = new System.Drawing.Point(0, 316);
            this.layoutControlItem127.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem127.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem127.Name = "layoutControlItem127";
            this.layoutControlItem127.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem127.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem127.Text = "layoutControlItem127";
            this.layoutControlItem127.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem127.TextToControlDistance = 0;
            this.layoutControlItem127.TextVisible = false;
            // 
            // layoutControlItem220
            // 
            this.layoutControlItem220.Control = this.linkLabel4;
            this.layoutControlItem220.CustomizationFormText = "Декларация соответствия";
            this.layoutControlItem220.Location = new System.Drawing.Point(30, 316);
            this.layoutControlItem220.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem220.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem220.Name = "layoutControlItem220";
            this.layoutControlItem220.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem220.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem220.Text = "Декларация соответствия";
            this.layoutControlItem220.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.btnPayment;
            this.layoutControlItem118.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 342);
            this.layoutControlItem118.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem118.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem118.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem118.Text = "layoutControlItem118";
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextToControlDistance = 0;
            this.layoutControlItem118.TextVisible = false;
            // 
            // layoutControlItem216
            // 
            this.layoutControlItem216.Control = this.linkLabel2;
            this.layoutControlItem216.CustomizationFormText = "Платежи ГИС ГМП";
            this.layoutControlItem216.Location = new System.Drawing.Point(30, 342);
            this.layoutControlItem216.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem216.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItem216.Name = "layoutControlItem216";
            this.layoutControlItem216.Size = new System.Drawing.Size(728, 26);
            this.layoutControlItem216.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem216.Text = "Платежи ГИС ГМП";
            this.layoutControlItem216.TextSize = new System.Drawing.Size(140, 13);
            // 
            // lcgMortgageLeasing
            // 
            this.lcgMortgageLeasing.CustomizationFormText = "lcgMortgageLeasing";
            this.lcgMortgageLeasing.GroupBordersVisible = false;
            this.lcgMortgageLeasing.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liButtonMortgage,
            this.liMortgage,
            this.liButtonLeasing,
            this.liLeasing});
            this.lcgMortgageLeasing.Location = new System.Drawing.Point(0, 228);
            this.lcgMortgageLeasing.Name = "lcgMortgageLeasing";
            this.lcgMortgageLeasing.Size = new System.Drawing.Size(758, 52);
            this.lcgMortgageLeasing.Text = "lcgMortgageLeasing";
            this.lcgMortgageLeasing.TextVisible = false;
            // 
            // liButtonMortgage
            // 
            this.liButtonMortgage.Control = this.btnMortgage;
            this.liButtonMortgage.CustomizationFormText = "liButtonMortgage";
            this.liButtonMortgage.Location = new System.Drawing.Point(0, 0);
            this.liButtonMortgage.Name = "liButtonMortgage";
            this.liButtonMortgage.Size = new System.Drawing.Size(30, 26);
            this.liButtonMortgage.Text = "liButtonMortgage";
            this.liButtonMortgage.TextSize = new System.Drawing.Size(0, 0);
            this.liButtonMortgage.TextToControlDistance = 0;
            this.liButtonMortgage.TextVisible = false;
            // 
            // liMortgage
            // 
            this.liMortgage.Control = this.llMortgage;
            this.liMortgage.CustomizationFormText = "Залог";
            this.liMortgage.Location = new System.Drawing.Point(30, 0);
            this.liMortgage.Name = "liMortgage";
            this.liMortgage.Size = new System.Drawing.Size(728, 26);
            this.liMortgage.Text = "Залог";
            this.liMortgage.TextSize = new System.Drawing.Size(140, 13);
            // 
            // liButtonLeasing
            // 
            this.liButtonLeasing.Control = this.btnLeasing;
            this.liButtonLeasing.CustomizationFormText = "liButtonLeasing";
            this.liButtonLeasing.Location = new System.Drawing.Point(0, 26);
            this.liButtonLeasing.Name = "liButtonLeasing";
            this.liButtonLeasing.Size = new System.Drawing.Size(30, 26);
            this.liButtonLeasing.Text = "liButtonLeasing";
            this.liButtonLeasing.TextSize = new System.Drawing.Size(0, 0);
            this.liButtonLeasing.TextToControlDistance = 0;
        }
    }
}
