/*
 * Places and sizes the form's layout items, binds the finish button's visibility to AllowSmev,
 * attaches the print menu, then ends batched initialization.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
	public partial class EPGUCarRegistrationStatementEditWinForm : FakeEPGUCarRegistrationStatementEditWinForm, IEPGUCarRegistrationStatementEditView
	{
		#region Обозначение элементов View

		/// <summary>
		/// The EndInit and ResumeLayout calls come last, so each control applies its deferred
		/// settings only after every property above is assigned.
		/// </summary>
		private void InitializeComponentPart25()
		{
			layoutControlItem295.CustomizationFormText = "layoutControlItem295";
			layoutControlItem295.Location = new System.Drawing.Point(0, 0);
			layoutControlItem295.Name = "layoutControlItem295";
			layoutControlItem295.Size = new System.Drawing.Size(76, 24);
			layoutControlItem295.Text = "layoutControlItem295";
			layoutControlItem295.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem295.TextToControlDistance = 0;
			layoutControlItem295.TextVisible = false;
			// 
			// layoutControlItem296
			// 
			layoutControlItem296.Control = this.dataLookUpEdit13;
			layoutControlItem296.CustomizationFormText = "layoutControlItem296";
			layoutControlItem296.Location = new System.Drawing.Point(76, 0);
			layoutControlItem296.Name = "layoutControlItem296";
			layoutControlItem296.Size = new System.Drawing.Size(671, 24);
			layoutControlItem296.Text = "layoutControlItem296";
			layoutControlItem296.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem296.TextToControlDistance = 0;
			layoutControlItem296.TextVisible = false;
			// 
			// layoutControlGroup63
			// 
			layoutControlGroup63.CustomizationFormText = "layoutControlGroup63";
			layoutControlGroup63.GroupBordersVisible = false;
			layoutControlGroup63.Items.AddRange(new BaseLayoutItem[] {
			layoutControlItem219,
			layoutControlItem70,});
			layoutControlGroup63.Location = new System.Drawing.Point(0, 120);
			layoutControlGroup63.Name = "layoutControlGroup63";
			layoutControlGroup63.Size = new System.Drawing.Size(747, 24);
			layoutControlGroup63.Text = "layoutControlGroup63";
			// 
			// layoutControlItem219
			// 
			layoutControlItem219.Control = this.dataLookUpEdit10;
			layoutControlItem219.CustomizationFormText = "Код по делопроизводству";
			layoutControlItem219.Location = new System.Drawing.Point(0, 0);
			layoutControlItem219.MaxSize = new System.Drawing.Size(193, 24);
			layoutControlItem219.MinSize = new System.Drawing.Size(193, 24);
			layoutControlItem219.Name = "layoutControlItem219";
			layoutControlItem219.Size = new System.Drawing.Size(193, 24);
			layoutControlItem219.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem219.Text = "Код по делопроизводству";
			layoutControlItem219.TextAlignMode = TextAlignModeItem.CustomSize;
			layoutControlItem219.TextSize = new System.Drawing.Size(134, 13);
			layoutControlItem219.TextToControlDistance = 5;
			// 
			// layoutControlItem70
			// 
			layoutControlItem70.Control = this.dataTextEdit19;
			layoutControlItem70.CustomizationFormText = "Тип текущего пользователя";
			layoutControlItem70.Location = new System.Drawing.Point(193, 0);
			layoutControlItem70.Name = "layoutControlItem70";
			layoutControlItem70.Size = new System.Drawing.Size(554, 24);
			layoutControlItem70.Text = "Тип текущего пользователя";
			layoutControlItem70.TextAlignMode = TextAlignModeItem.CustomSize;
			layoutControlItem70.TextSize = new System.Drawing.Size(145, 13);
			layoutControlItem70.TextToControlDistance = 5;
			layoutControlItem70.Visibility = LayoutVisibility.Never;
			// 
			// layoutControlItem260
			// 
			layoutControlItem260.Control = this.dataTextEdit116;
			layoutControlItem260.CustomizationFormText = "Цель услуги";
			layoutControlItem260.Location = new System.Drawing.Point(0, 48);
			layoutControlItem260.Name = "layoutControlItem260";
			layoutControlItem260.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
			layoutControlItem260.Size = new System.Drawing.Size(747, 24);
			layoutControlItem260.Text = "Цель услуги";
			layoutControlItem260.TextAlignMode = TextAlignModeItem.AutoSize;
			layoutControlItem260.TextSize = new System.Drawing.Size(70, 20);
			layoutControlItem260.TextToControlDistance = 5;
			layoutControlItem260.Visibility = LayoutVisibility.Never;
			// 
			// layoutControlItem56
			// 
			layoutControlItem56.Control = this.currentDateWithTimeEdit2;
			layoutControlItem56.CustomizationFormText = "Дата и время записи на прием";
			layoutControlItem56.Location = new System.Drawing.Point(0, 192);
			layoutControlItem56.MaxSize = new System.Drawing.Size(0, 24);
			layoutControlItem56.MinSize = new System.Drawing.Size(262, 24);
			layoutControlItem56.Name = "layoutControlItem56";
			layoutControlItem56.Size = new System.Drawing.Size(747, 24);
			layoutControlItem56.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem56.Text = "Дата и время записи на прием";
			layoutControlItem56.TextAlignMode = TextAlignModeItem.CustomSize;
			layoutControlItem56.TextSize = new System.Drawing.Size(153, 13);
			layoutControlItem56.TextToControlDistance = 5;
			// 
			// layoutControlGroup82
			// 
			layoutControlGroup82.CustomizationFormText = "layoutControlGroup82";
			layoutControlGroup82.GroupBordersVisible = false;
			layoutControlGroup82.Items.AddRange(new BaseLayoutItem[] {
			layoutControlItem344,
			layoutControlItem338,
			layoutControlItem345,
			layoutControlItem340,
			layoutControlItem346,
			layoutControlItem339,
			layoutControlItem347,
			layoutControlItem343,
			layoutControlItem348,
			layoutControlItem341,
			layoutControlItem349,
			layoutControlItem342,
			lcgOperations});
			layoutControlGroup82.Location = new System.Drawing.Point(0, 284);
			layoutControlGroup82.Name = "layoutControlGroup82";
			layoutControlGroup82.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup82.Size = new System.Drawing.Size(747, 78);
			layoutControlGroup82.Text = "layoutControlGroup82";
			layoutControlGroup82.TextVisible = false;
			// 
			// layoutControlItem344
			// 
			layoutControlItem344.Control = this.label6;
			layoutControlItem344.CustomizationFormText = "layoutControlItem344";
			layoutControlItem344.Location = new System.Drawing.Point(0, 0);
			layoutControlItem344.Name = "layoutControlItem344";
			layoutControlItem344.Size = new System.Drawing.Size(112, 26);
			layoutControlItem344.Text = "layoutControlItem344";
			layoutControlItem344.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem344.TextToControlDistance = 0;
			layoutControlItem344.TextVisible = false;
			// 
			// layoutControlItem338
			// 
			layoutControlItem338.Control = this.imageStatus1;
			layoutControlItem338.CustomizationFormText = "layoutControlItem338";
			layoutControlItem338.Location = new System.Drawing.Point(112, 0);
			layoutControlItem338.MaxSize = new System.Drawing.Size(30, 26);
			layoutControlItem338.MinSize = new System.Drawing.Size(30, 26);
			layoutControlItem338.Name = "layoutControlItem338";
			layoutControlItem338.Size = new System.Drawing.Size(30, 26);
			layoutControlItem338.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem338.Text = "layoutControlItem338";
			layoutControlItem338.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem338.TextToControlDistance = 0;
			layoutControlItem338.TextVisible = false;
			// 
			// layoutControlItem345
			// 
			layoutControlItem345.Control = this.label7;
			layoutControlItem345.CustomizationFormText = "layoutControlItem345";
			layoutControlItem345.Location = new System.Drawing.Point(142, 0);
			layoutControlItem345.Name = "layoutControlItem345";
			layoutControlItem345.Size = new System.Drawing.Size(297, 26);
			layoutControlItem345.Text = "layoutControlItem345";
			layoutControlItem345.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem345.TextToControlDistance = 0;
			layoutControlItem345.TextVisible = false;
			// 
			// layoutControlItem340
			// 
			layoutControlItem340.Control = this.imageStatus2;
			layoutControlItem340.CustomizationFormText = "layoutControlItem340";
			layoutControlItem340.Location = new System.Drawing.Point(439, 0);
			layoutControlItem340.MaxSize = new System.Drawing.Size(30, 26);
			layoutControlItem340.MinSize = new System.Drawing.Size(30, 26);
			layoutControlItem340.Name = "layoutControlItem340";
			layoutControlItem340.Size = new System.Drawing.Size(30, 26);
			layoutControlItem340.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem340.Text = "layoutControlItem340";
			layoutControlItem340.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem340.TextToControlDistance = 0;
			layoutControlItem340.TextVisible = false;
			// 
			// layoutControlItem346
			// 
			layoutControlItem346.Control = this.label8;
			layoutControlItem346.CustomizationFormText = "layoutControlItem346";
			layoutControlItem346.Location = new System.Drawing.Point(469, 0);
			layoutControlItem346.Name = "layoutControlItem346";
			layoutControlItem346.Size = new System.Drawing.Size(248, 26);
			layoutControlItem346.Text = "layoutControlItem346";
			layoutControlItem346.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem346.TextToControlDistance = 0;
			layoutControlItem346.TextVisible = false;
			// 
			// layoutControlItem339
			// 
			layoutControlItem339.Control = this.imageStatus3;
			layoutControlItem339.CustomizationFormText = "layoutControlItem339";
			layoutControlItem339.Location = new System.Drawing.Point(717, 0);
			layoutControlItem339.MaxSize = new System.Drawing.Size(30, 26);
			layoutControlItem339.MinSize = new System.Drawing.Size(30, 26);
			layoutControlItem339.Name = "layoutControlItem339";
			layoutControlItem339.Size = new System.Drawing.Size(30, 26);
			layoutControlItem339.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem339.Text = "layoutControlItem339";
			layoutControlItem339.TextAlignMode = TextAlignModeItem.AutoSize;
			layoutControlItem339.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem339.TextToControlDistance = 0;
			layoutControlItem339.TextVisible = false;
			// 
			// layoutControlItem347
			// 
			layoutControlItem347.Control = this.label9;
			layoutControlItem347.CustomizationFormText = "layoutControlItem347";
			layoutControlItem347.Location = new System.Drawing.Point(0, 26);
			layoutControlItem347.Name = "layoutControlItem347";
			layoutControlItem347.Size = new System.Drawing.Size(112, 26);
			layoutControlItem347.Text = "layoutControlItem347";
			layoutControlItem347.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem347.TextToControlDistance = 0;
			layoutControlItem347.TextVisible = false;
			// 
			// layoutControlItem343
			// 
			layoutControlItem343.Control = this.imageStatus4;
			layoutControlItem343.CustomizationFormText = "layoutControlItem343";
			layoutControlItem343.Location = new System.Drawing.Point(112, 26);
			layoutControlItem343.MaxSize = new System.Drawing.Size(30, 26);
			layoutControlItem343.MinSize = new System.Drawing.Size(30, 26);
			layoutControlItem343.Name = "layoutControlItem343";
			layoutControlItem343.Size = new System.Drawing.Size(30, 26);
			layoutControlItem343.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem343.Text = "layoutControlItem343";
			layoutControlItem343.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem343.TextToControlDistance = 0;
			layoutControlItem343.TextVisible = false;
			// 
			// layoutControlItem348
			// 
			layoutControlItem348.Control = this.label10;
			layoutControlItem348.CustomizationFormText = "layoutControlItem348";
			layoutControlItem348.Location = new System.Drawing.Point(142, 26);
			layoutControlItem348.Name = "layoutControlItem348";
			layoutControlItem348.Size = new System.Drawing.Size(297, 26);
			layoutControlItem348.Text = "layoutControlItem348";
			layoutControlItem348.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem348.TextToControlDistance = 0;
			layoutControlItem348.TextVisible = false;
			// 
			// layoutControlItem341
			// 
			layoutControlItem341.Control = this.imageStatus5;
			layoutControlItem341.CustomizationFormText = "layoutControlItem341";
			layoutControlItem341.Location = new System.Drawing.Point(439, 26);
			layoutControlItem341.MaxSize = new System.Drawing.Size(30, 26);
			layoutControlItem341.MinSize = new System.Drawing.Size(30, 26);
			layoutControlItem341.Name = "layoutControlItem341";
			layoutControlItem341.Size = new System.Drawing.Size(30, 26);
			layoutControlItem341.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem341.Text = "layoutControlItem341";
			layoutControlItem341.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem341.TextToControlDistance = 0;
			layoutControlItem341.TextVisible = false;
			// 
			// layoutControlItem349
			// 
			layoutControlItem349.Control = this.label11;
			layoutControlItem349.CustomizationFormText = "layoutControlItem349";
			layoutControlItem349.Location = new System.Drawing.Point(469, 26);
			layoutControlItem349.Name = "layoutControlItem349";
			layoutControlItem349.Size = new System.Drawing.Size(248, 26);
			layoutControlItem349.Text = "layoutControlItem349";
			layoutControlItem349.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem349.TextToControlDistance = 0;
			layoutControlItem349.TextVisible = false;
			// 
			// layoutControlItem342
			// 
			layoutControlItem342.Control = this.imageStatus6;
			layoutControlItem342.CustomizationFormText = "layoutControlItem342";
			layoutControlItem342.Location = new System.Drawing.Point(717, 26);
			layoutControlItem342.MaxSize = new System.Drawing.Size(30, 26);
			layoutControlItem342.MinSize = new System.Drawing.Size(30, 26);
			layoutControlItem342.Name = "layoutControlItem342";
			layoutControlItem342.Size = new System.Drawing.Size(30, 26);
			layoutControlItem342.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem342.Text = "layoutControlItem342";
			layoutControlItem342.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem342.TextToControlDistance = 0;
			layoutControlItem342.TextVisible = false;
			// 
			// lcgOperations
			// 
			lcgOperations.CustomizationFormText = "lcgOperations";
			lcgOperations.GroupBordersVisible = false;
			lcgOperations.Items.AddRange(new BaseLayoutItem[] {
            liLabelStatusMortgage,
            liImageStatusMortgage,
			liLabelStatusConstraint,
			liImageStatusConstraint,
			liLabelStatusLeasing,
            liImageStatusLeasing,
			emptyConstraint});
			lcgOperations.Location = new System.Drawing.Point(0, 52);
			lcgOperations.Name = "lcgOperations";
			lcgOperations.Size = new System.Drawing.Size(747, 26);
			lcgOperations.Text = "lcgOperations";
			lcgOperations.TextVisible = false;
			// 
			// liLabelStatusMortgage
			// 
			liLabelStatusMortgage.Control = this.lMortgage;
			liLabelStatusMortgage.CustomizationFormText = "liLabelStatusMortgage";
			liLabelStatusMortgage.Location = new System.Drawing.Point(142, 0);
			liLabelStatusMortgage.Name = "liLabelStatusMortgage";
			liLabelStatusMortgage.Size = new System.Drawing.Size(297, 26);
			liLabelStatusMortgage.Text = "liLabelStatusMortgage";
			liLabelStatusMortgage.TextSize = new System.Drawing.Size(0, 0);
			liLabelStatusMortgage.TextToControlDistance = 0;
			liLabelStatusMortgage.TextVisible = false;
			// 
			// liImageStatusMortgage
			// 
			liImageStatusMortgage.Control = this.imageStatusMortgage;
			liImageStatusMortgage.CustomizationFormText = "liImageStatusMortgage";
			liImageStatusMortgage.Location = new System.Drawing.Point(439, 0);
			liImageStatusMortgage.MaxSize = new System.Drawing.Size(30, 26);
			liImageStatusMortgage.MinSize = new System.Drawing.Size(30, 26);
			liImageStatusMortgage.Name = "liImageStatusMortgage";
			liImageStatusMortgage.Size = new System.Drawing.Size(30, 26);
			liImageStatusMortgage.SizeConstraintsType = SizeConstraintsType.Custom;
			liImageStatusMortgage.Text = "liImageStatusMortgage";
			liImageStatusMortgage.TextSize = new System.Drawing.Size(0, 0);
			liImageStatusMortgage.TextToControlDistance = 0;
			liImageStatusMortgage.TextVisible = false;
			// 
			// liLabelStatusConstraint
			// 
			liLabelStatusConstraint.Control = this.lConstraint;
			liLabelStatusConstraint.CustomizationFormText = "liLabelStatusConstraint";
			liLabelStatusConstraint.Location = new System.Drawing.Point(0, 0);
			liLabelStatusConstraint.Name = "liLabelStatusConstraint";
			liLabelStatusConstraint.Size = new System.Drawing.Size(112, 26);
			liLabelStatusConstraint.Text = "liLabelStatusConstraint";
			liLabelStatusConstraint.TextSize = new System.Drawing.Size(0, 0);
			liLabelStatusConstraint.TextToControlDistance = 0;
			liLabelStatusConstraint.TextVisible = false;
			// 
			// liImageStatusConstraint
			// 
			liImageStatusConstraint.Control = this.imageStatusConstraint;
			liImageStatusConstraint.CustomizationFormText = "liImageStatusConstraint";
			liImageStatusConstraint.Location = new System.Drawing.Point(112, 0);
			liImageStatusConstraint.MaxSize = new System.Drawing.Size(30, 26);
			liImageStatusConstraint.MinSize = new System.Drawing.Size(30, 26);
			liImageStatusConstraint.Name = "liImageStatusConstraint";
			liImageStatusConstraint.Size = new System.Drawing.Size(30, 26);
			liImageStatusConstraint.SizeConstraintsType = SizeConstraintsType.Custom;
			liImageStatusConstraint.Text = "liImageStatusConstraint";
			liImageStatusConstraint.TextSize = new System.Drawing.Size(0, 0);
			liImageStatusConstraint.TextToControlDistance = 0;
			liImageStatusConstraint.TextVisible = false;
			// 
			// liLabelStatusLeasing
			// 
			liLabelStatusLeasing.Control = this.lLeasing;
			liLabelStatusLeasing.CustomizationFormText = "liLabelStatusLeasing";
			liLabelStatusLeasing.Location = new System.Drawing.Point(469, 0);
			liLabelStatusLeasing.Name = "liLabelStatusLeasing";
			liLabelStatusLeasing.Size = new System.Drawing.Size(238, 26);
			liLabelStatusLeasing.SizeConstraintsType = SizeConstraintsType.SupportHorzAlignment;
			liLabelStatusLeasing.Text = "liLabelStatusLeasing";
			liLabelStatusLeasing.TextAlignMode = TextAlignModeItem.AutoSize;
			liLabelStatusLeasing.TextSize = new System.Drawing.Size(0, 0);
			liLabelStatusLeasing.TextToControlDistance = 0;
			liLabelStatusLeasing.TextVisible = false;
			// 
			// liImageStatusLeasing
			// 
			liImageStatusLeasing.Control = this.imageStatusLeasing;
			liImageStatusLeasing.CustomizationFormText = "liImageStatusLeasing";
			liImageStatusLeasing.Location = new System.Drawing.Point(707, 0);
			liImageStatusLeasing.MaxSize = new System.Drawing.Size(30, 26);
			liImageStatusLeasing.MinSize = new System.Drawing.Size(30, 26);
			liImageStatusLeasing.Name = "liImageStatusLeasing";
			liImageStatusLeasing.Size = new System.Drawing.Size(30, 26);
			liImageStatusLeasing.SizeConstraintsType = SizeConstraintsType.Custom;
			liImageStatusLeasing.Text = "liImageStatusLeasing";
			liImageStatusLeasing.TextSize = new System.Drawing.Size(0, 0);
			liImageStatusLeasing.TextToControlDistance = 0;
			liImageStatusLeasing.TextVisible = false;
			// 
			// emptyConstraint
			// 
			emptyConstraint.AllowHotTrack = false;
			emptyConstraint.CustomizationFormText = "emptyConstraint";
			emptyConstraint.Location = new System.Drawing.Point(737, 0);
			emptyConstraint.Name = "emptyConstraint";
			emptyConstraint.Size = new System.Drawing.Size(10, 26);
			emptyConstraint.Text = "emptyConstraint";
			emptyConstraint.TextSize = new System.Drawing.Size(0, 0);
			emptyConstraint.Visibility = LayoutVisibility.Never;
			// 
			// lcCreatedInspectorate
			// 
			lcCreatedInspectorate.CustomizationFormText = "lcCreatedInspectorate";
			lcCreatedInspectorate.GroupBordersVisible = false;
			lcCreatedInspectorate.Items.AddRange(new BaseLayoutItem[] {
			layoutControlItem43,
			layoutControlItem96});
			lcCreatedInspectorate.Location = new System.Drawing.Point(0, 72);
			lcCreatedInspectorate.Name = "lcCreatedInspectorate";
			lcCreatedInspectorate.Size = new System.Drawing.Size(747, 24);
			lcCreatedInspectorate.Text = "lcCreatedInspectorate";
			// 
			// layoutControlItem43
			// 
			layoutControlItem43.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
			layoutControlItem43.AppearanceItemCaption.Options.UseForeColor = true;
			layoutControlItem43.Control = this.dataLookUpEdit8;
			layoutControlItem43.CustomizationFormText = "Инспекция";
			layoutControlItem43.Location = new System.Drawing.Point(76, 0);
			layoutControlItem43.Name = "layoutControlItem43";
			layoutControlItem43.Size = new System.Drawing.Size(671, 24);
			layoutControlItem43.Text = "Инспекция";
			layoutControlItem43.TextAlignMode = TextAlignModeItem.AutoSize;
			layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem43.TextToControlDistance = 0;
			layoutControlItem43.TextVisible = false;
			// 
			// layoutControlItem96
			// 
			layoutControlItem96.Control = this.label2;
			layoutControlItem96.CustomizationFormText = "layoutControlItem96";
			layoutControlItem96.Location = new System.Drawing.Point(0, 0);
			layoutControlItem96.Name = "layoutControlItem96";
			layoutControlItem96.Size = new System.Drawing.Size(76, 24);
			layoutControlItem96.Text = "layoutControlItem96";
			layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem96.TextToControlDistance = 0;
			layoutControlItem96.TextVisible = false;
			// 
			// layoutControlGroup581
			// 
			layoutControlGroup581.CustomizationFormText = "layoutControlGroup581";
			layoutControlGroup581.GroupBordersVisible = false;
			layoutControlGroup581.Items.AddRange(new BaseLayoutItem[] {
			layoutControlItem586,
			layoutControlItem587,
			layoutControlItem588,
			emptySpaceItem532,
			emptySpaceItem33});
			layoutControlGroup581.Location = new System.Drawing.Point(0, 216);
			layoutControlGroup581.Name = "layoutControlGroup581";
			layoutControlGroup581.Size = new System.Drawing.Size(747, 68);
			layoutControlGroup581.Text = "layoutControlGroup581";
			layoutControlGroup581.Visibility = LayoutVisibility.Never;
			// 
			// layoutControlItem586
			// 
			layoutControlItem586.Control = this.dataTextEdit533;
			layoutControlItem586.CustomizationFormText = "Место оказания услуги";
			layoutControlItem586.Location = new System.Drawing.Point(0, 20);
			layoutControlItem586.Name = "layoutControlItem586";
			layoutControlItem586.Size = new System.Drawing.Size(747, 24);
			layoutControlItem586.Text = "Место оказания услуги";
			layoutControlItem586.TextAlignMode = TextAlignModeItem.AutoSize;
			layoutControlItem586.TextSize = new System.Drawing.Size(125, 20);
			layoutControlItem586.TextToControlDistance = 5;
			// 
			// layoutControlItem587
			// 
			layoutControlItem587.Control = this.dataTextEdit534;
			layoutControlItem587.CustomizationFormText = "Способ информирования";
			layoutControlItem587.Location = new System.Drawing.Point(0, 44);
			layoutControlItem587.Name = "layoutControlItem587";
			layoutControlItem587.Size = new System.Drawing.Size(339, 24);
			layoutControlItem587.Text = "Способ информирования";
			layoutControlItem587.TextAlignMode = TextAlignModeItem.CustomSize;
			layoutControlItem587.TextSize = new System.Drawing.Size(125, 13);
			layoutControlItem587.TextToControlDistance = 5;
			// 
			// layoutControlItem588
			// 
			layoutControlItem588.Control = this.dataTextEdit535;
			layoutControlItem588.CustomizationFormText = "Информация для информирования";
			layoutControlItem588.Location = new System.Drawing.Point(339, 44);
			layoutControlItem588.Name = "layoutControlItem588";
			layoutControlItem588.Size = new System.Drawing.Size(408, 24);
			layoutControlItem588.Text = "Информация для информирования";
			layoutControlItem588.TextAlignMode = TextAlignModeItem.CustomSize;
			layoutControlItem588.TextSize = new System.Drawing.Size(174, 13);
			layoutControlItem588.TextToControlDistance = 5;
			// 
			// emptySpaceItem532
			// 
			emptySpaceItem532.AllowHotTrack = false;
			emptySpaceItem532.CustomizationFormText = "emptySpaceItem532";
			emptySpaceItem532.Location = new System.Drawing.Point(0, 0);
			emptySpaceItem532.Name = "emptySpaceItem532";
			emptySpaceItem532.Size = new System.Drawing.Size(747, 10);
			emptySpaceItem532.Text = "emptySpaceItem532";
			emptySpaceItem532.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem33
			// 
			emptySpaceItem33.AllowHotTrack = false;
			emptySpaceItem33.CustomizationFormText = "emptySpaceItem33";
			emptySpaceItem33.Location = new System.Drawing.Point(0, 10);
			emptySpaceItem33.Name = "emptySpaceItem33";
			emptySpaceItem33.Size = new System.Drawing.Size(747, 10);
			emptySpaceItem33.Text = "emptySpaceItem33";
			emptySpaceItem33.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem406
			// 
			layoutControlItem406.Control = this.dataTextEdit62;
			layoutControlItem406.CustomizationFormText = "Код МФЦ";
			layoutControlItem406.Location = new System.Drawing.Point(162, 0);
			layoutControlItem406.Name = "layoutControlItem406";
			layoutControlItem406.Size = new System.Drawing.Size(181, 24);
			layoutControlItem406.Text = "Код МФЦ";
			layoutControlItem406.TextAlignMode = TextAlignModeItem.CustomSize;
			layoutControlItem406.TextSize = new System.Drawing.Size(47, 13);
			layoutControlItem406.TextToControlDistance = 5;
			// 
			// layoutControlItem407
			// 
			layoutControlItem407.Control = this.dataTextEdit63;
			layoutControlItem407.CustomizationFormText = "Комментарий";
			layoutControlItem407.Location = new System.Drawing.Point(343, 0);
			layoutControlItem407.Name = "layoutControlItem407";
			layoutControlItem407.Size = new System.Drawing.Size(404, 24);
			layoutControlItem407.Text = "Комментарий";
			layoutControlItem407.TextAlignMode = TextAlignModeItem.CustomSize;
			layoutControlItem407.TextSize = new System.Drawing.Size(67, 13);
			layoutControlItem407.TextToControlDistance = 5;
			// 
			// Root
			// 
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Location = new System.Drawing.Point(0, 0);
			Root.Name = "Root";
			Root.Size = new System.Drawing.Size(778, 540);
			Root.Text = "Root";
			layoutControlItem140.Control = this.teFNSPL;
			layoutControlItem140.CustomizationFormText = "layoutControlItem140";
			layoutControlItem140.Location = new System.Drawing.Point(134, 168);
			layoutControlItem140.Name = "layoutControlItem140";
			layoutControlItem140.Size = new System.Drawing.Size(545, 26);
			layoutControlItem140.Text = "layoutControlItem140";
			layoutControlItem140.TextSize = new System.Drawing.Size(99, 13);
			layoutControlItem140.TextToControlDistance = 5;
			// 
			// ePGUOwnershipDocumentDataViewModelBindingSource
			// 
			this.ePGUOwnershipDocumentDataViewModelBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUOwnershipDocument);
			// 
			// editFormButtonsControl1
			// 
			this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 736);
			this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
			this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
			this.editFormButtonsControl1.Name = "editFormButtonsControl1";
			this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
			this.editFormButtonsControl1.TabIndex = 13;
			// 
			// btnFinish
			// 
			this.btnFinish.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnFinish.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.viewModelBindingSource, "AllowSmev", true));
			this.btnFinish.Location = new System.Drawing.Point(614, 743);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(162, 23);
			this.btnFinish.TabIndex = 27;
			this.btnFinish.Text = "Завершить ввод";
			this.btnFinish.Visible = false;
			// 
			// printPopupMenu
			// 
			this.printPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.biPrintStatement),
			new DevExpress.XtraBars.LinkPersistInfo(this.biPrintNumber),
			new DevExpress.XtraBars.LinkPersistInfo(this.biPrintBelgorod),
			new DevExpress.XtraBars.LinkPersistInfo(this.biPrintStatementNewReglament),
			new DevExpress.XtraBars.LinkPersistInfo(this.biPrintRB),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13)});
			this.printPopupMenu.Manager = this.barManager1;
			this.printPopupMenu.Name = "printPopupMenu";
			// 
			// dropDownButton1
			// 
			this.dropDownButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.dropDownButton1.DropDownControl = this.printPopupMenu;
			this.dropDownButton1.Location = new System.Drawing.Point(518, 743);
			this.dropDownButton1.Name = "dropDownButton1";
			this.dropDownButton1.ShowArrowButton = false;
			this.dropDownButton1.Size = new System.Drawing.Size(90, 23);
			this.dropDownButton1.TabIndex = 37;
			this.dropDownButton1.Text = "Печать";
			// 
			// EPGUCarRegistrationStatementEditWinForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 772);
			this.Controls.Add(this.dropDownButton1);
			this.Controls.Add(this.btnFinish);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.layoutControl5);
			this.Controls.Add(this.editFormButtonsControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl2);
			this.Controls.Add(this.barDockControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EPGUCarRegistrationStatementEditWinForm";
			this.Text = "Регистрация СМ";
			((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
			this.layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit146.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmEPGUOwnershipDocument)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit45.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit45.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit144.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit142.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceIsForeign.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNumberNZA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit41.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit41.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit121.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit120.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit117.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit112.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit37.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit37.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit111.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit110.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit102.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit101.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataComboBoxEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit92.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit90.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.snilsEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit86.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit83.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit75.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit74.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit73.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit72.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit32.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit32.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit20.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit71.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit70.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit31.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit31.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit19.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit18.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit17.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit69.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit68.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit67.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit66.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit65.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teFNSUL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit21.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ogrnEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.innEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.empoweredIdentityDocumentTypeBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addressControl2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.juridicalActivityTypeBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit13.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit12.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currentDateEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmpoweredUL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem309)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup66)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem356)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem357)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem358)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem359)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup86)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem402)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem401)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup72)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem307)).EndInit();
		}
		#endregion
	}
}
