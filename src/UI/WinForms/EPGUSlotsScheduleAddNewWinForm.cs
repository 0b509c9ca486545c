/*
 * A dialog that previews a batch of free appointment slots for one day and confirms their
 * creation. The constructor loads the last used slot duration and looks up the service type value
 * that goes into every slot. The caller must call SetDayForAdd before the user edits times,
 * because every slot time is built from that day. Each change to start, end, count or duration
 * rebuilds the slot list in CreateListByDates and shows the times in the memo. The Add button
 * checks the database for slots already in the range, asks whether to go on if there are any,
 * invokes the caller's callback, closes with OK and saves the duration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Collections.Generic;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.Common.WinForms;
using System.Windows;
using System.Text.RegularExpressions;


namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    public class EPGUSlotsScheduleAddNewWinForm : AbstractWinForm
    {
        /// <summary>
        /// The callback is invoked directly on confirmation, so the caller must assign
        /// GetListSlotsSchedulesMethod before the user can press Add.
        /// </summary>
        public delegate void GetListSlotsSchedules();
        public GetListSlotsSchedules GetListSlotsSchedulesMethod;

        long _serviceType;
        /// <summary>
        /// Minutes between slot starts and the duration of each slot; CreateListByDates refreshes
        /// it from durationSpin on each valid rebuild.
        /// </summary>
        int _slotsScheduleInterval;

        public EPGUSlotsScheduleAddNewWinForm(long serviceTypeId)
        {
            InitializeComponent();
            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                // Setting the spin here can fire durationSpin_EditValueChanged, but no list is
                // built yet because both time editors are still empty.
                durationSpin.Value = ClientOptionManager.DurationSlot;
                _slotsScheduleInterval = (int)durationSpin.Value;
                // The stored value is written into ServiceType_Id of each new slot and passed to
                // GetByInterval.
                _serviceType = new EPGUSlotServiceTypeDAO(unitOfWork).GetByIdCodeForForm(serviceTypeId);
                labelControl3.Text = "* записи будут созданы с кратностью " + _slotsScheduleInterval.ToString() + " мин";
                countSlotSpin.Value = 1;
            }
        }

        DateTime _dayForAdd;
        List<SlotsSchedule> _createdList;
        /// <summary>
        /// Holds the list from the latest valid rebuild and stays null until start, end and
        /// duration are all filled.
        /// </summary>
        public List<SlotsSchedule> createdList { get { return _createdList; } }

        public void SetDayForAdd(DateTime dt)
        {
            _dayForAdd = dt;

        }

        /// <summary>
        /// Uses the same pattern as the edit masks of the two time editors, so a value the editors
        /// accept passes this check.
        /// </summary>
        Regex rgx = new Regex(@"(0?\d|1\d|2[0-3])\:[0-5]\d");

        /// <summary>
        /// Joins slot times as "HH:mm, " and then cuts the last separator, so three slots at 9:00,
        /// 9:20 and 9:40 display as "09:00, 09:20, 09:40".
        /// </summary>
        void FillMemoByList()
        {
            memoEdit1.Text = "";
            foreach (SlotsSchedule slt in _createdList)
            {
                memoEdit1.Text += string.Format("{0:HH:mm}",slt.VisitTime) + ", ";
            }

            if (memoEdit1.Text != "")
            {
                memoEdit1.Text = memoEdit1.Text.Substring(0, memoEdit1.Text.Length - 2); // удалим последние символы с запятой
            }


        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lblStartDate.Text) && (rgx.IsMatch(lblStartDate.Text)) &&
                !string.IsNullOrEmpty(lblEndDate.Text) && (rgx.IsMatch(lblEndDate.Text)))
            {
                // _slotsScheduleInterval is the value from the last rebuild, not a direct read of
                // the spin.
                if (_slotsScheduleInterval != 0)
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork(false))
                    {                        
                        // Splits the text at the first colon into hours and minutes, so "9:30" on
                        // the chosen day gives 09:30:00.
                        DateTime dtStart = new DateTime(_dayForAdd.Year, _dayForAdd.Month, _dayForAdd.Day, Convert.ToInt32(lblStartDate.Text.Substring(0, lblStartDate.Text.IndexOf(":"))), Convert.ToInt32(lblStartDate.Text.Substring(lblStartDate.Text.IndexOf(":") + 1)),0);
                        DateTime dtFinish = new DateTime(_dayForAdd.Year, _dayForAdd.Month, _dayForAdd.Day, Convert.ToInt32(lblEndDate.Text.Substring(0, lblEndDate.Text.IndexOf(":"))), Convert.ToInt32(lblEndDate.Text.Substring(lblEndDate.Text.IndexOf(":") + 1)),0);                       

                        List<SlotsSchedule> intervalList = new EPGUSlotsScheduleDAO(unitOfWork).GetByInterval(dtStart, dtFinish, _serviceType, _slotsScheduleInterval);
                        // A null result skips creation without a message, an empty result goes
                        // straight on, and a non-empty result creates only if the user answers
                        // Yes.
                        if (intervalList != null && (intervalList.Count == 0 || (intervalList.Count > 0 && (MdiManager.ShowMessage(@"Уже были созданы записи в интервале " + string.Format("{0:dd.MM.yyyy HH:mm}", dtStart) + " - " + string.Format("{0:dd.MM.yyyy HH:mm}", dtFinish) + ". Хотите создать ещё?", @"Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes))))
                        {
                            GetListSlotsSchedulesMethod();
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                            this.Close();
                        }
                    }
                    // Runs after the using block whenever the interval is non-zero, so the
                    // duration is saved even when the user declines to add more slots.
                    ClientOptionManager.DurationSlot = _slotsScheduleInterval;
                    ClientOptionManager.Save();
                }
                else
                {
                    MdiManager.ShowMessage(@"Не заполнен интервал.", @"Внимание!",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                
            }
            else
            {
                MdiManager.ShowMessage(@"Не заполнена дата начала или конца работы.", @"Внимание!",
                MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

        }

        private void lblStartDate_EditValueChanged(object sender, EventArgs e)
        {
            CreateListByDates();
        }

        private void lblEndDate_EditValueChanged(object sender, EventArgs e)
        {
            CreateListByDates();
        }

        void CreateListByDates()
        {
            // Does nothing until both times match the pattern and the duration is non-zero, so
            // partial input keeps the previous list and memo.
            if (!string.IsNullOrEmpty(lblStartDate.Text) && (rgx.IsMatch(lblStartDate.Text)) &&
                !string.IsNullOrEmpty(lblEndDate.Text) && (rgx.IsMatch(lblEndDate.Text)) && 
                durationSpin.Value!=0M) //если заполнили даты и интервал
            {

                _slotsScheduleInterval = (int)durationSpin.Value; //перегоняем в целое
                _createdList = new List<SlotsSchedule>();                 
                DateTime dtStart = new DateTime(_dayForAdd.Year, _dayForAdd.Month, _dayForAdd.Day, Convert.ToInt32(lblStartDate.Text.Substring(0, lblStartDate.Text.IndexOf(":"))), Convert.ToInt32(lblStartDate.Text.Substring(lblStartDate.Text.IndexOf(":") + 1)),0);
                DateTime dtFinish = new DateTime(_dayForAdd.Year, _dayForAdd.Month, _dayForAdd.Day, Convert.ToInt32(lblEndDate.Text.Substring(0, lblEndDate.Text.IndexOf(":"))), Convert.ToInt32(lblEndDate.Text.Substring(lblEndDate.Text.IndexOf(":") + 1)),0);
                // When start is later than finish the list replaced above stays empty and the
                // memo is cleared before this return, so the preview shows that no slots will be
                // created.
                if (dtStart > dtFinish) {
                    MdiManager.ShowMessage(@"Дата начала больше даты конца работы.", @"Внимание!",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    FillMemoByList();
                    return;
                }
                // Adds a slot only while its end still fits before the finish. With 9:00 to 10:00,
                // a 20-minute interval and a count of 2, starts 9:00, 9:20 and 9:40 each get two
                // slots, six in all; 10:00 is skipped because 10:20 is past the finish.
                while (dtStart.AddMinutes((double)_slotsScheduleInterval) <= dtFinish)
                {                    
                    // Makes the given number of identical slots at each start time; the designer
                    // limits the count to 1 to 100.
                    for (int i = 0;i<countSlotSpin.Value ; i++)
                    {
                        SlotsSchedule newSlt = new SlotsSchedule();
                        // Each slot gets its own new Guid, so copies at the same time stay
                        // distinct.
                        newSlt.SlotsId = Guid.NewGuid();
                        newSlt.Inspectorate_Id = Current.Inspectorate_Id;
                        newSlt.PguId = null; //пока не посылаем в ПГУ и не получаем ID слота
                        newSlt.VisitTime = dtStart; //новое время слота                        
                        newSlt.Status = EPGUSlotsSheduleStatusConst.Free;
                        newSlt.Duration = _slotsScheduleInterval;
                        newSlt.ServiceType_Id = _serviceType;
                        _createdList.Add(newSlt);
                    }              
                    dtStart = dtStart.AddMinutes(_slotsScheduleInterval);
                }
                FillMemoByList();
            }
        }

        private void countSlotSpin_EditValueChanged(object sender, EventArgs e)
        {
            CreateListByDates();
        }

        private void durationSpin_Leave(object sender, EventArgs e)
        {
            // Below 5 minutes the user is asked to confirm; declining resets the spin to 5, which
            // also fires EditValueChanged and rebuilds before the rebuild below.
            if((durationSpin.Value < 5M)){
                if (MdiManager.ShowMessage(@"Вы ввели короткий интервал, возможно, будет создано очень много слотов записи на приём. Продолжить?", @"Внимание!",
                     MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes) {
                    durationSpin.Value = 5M;
                }
            }
            CreateListByDates();
        }

        private void durationSpin_EditValueChanged(object sender, EventArgs e)
        {
            // The hint is refreshed from the spin on every change, while _slotsScheduleInterval is
            // updated only by a valid rebuild.
            labelControl3.Text = "* записи будут созданы с кратностью " + durationSpin.Value.ToString() + " мин";
            CreateListByDates();
        }

        private IContainer components = null;
        private LabelControl labelControl4;
        private MemoEdit memoEdit1;
        private DataTextEdit lblEndDate;
        private LabelControl labelControl3;
        private DataTextEdit lblStartDate;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton btnOK;
        private LabelControl labelControl5;
        private SpinEdit countSlotSpin;
        private SpinEdit durationSpin;
        private LabelControl labelControl6;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The masks limit the time editors to H:mm or HH:mm with hours 0 to 23, and the spins to 1
        /// to 100 slots and 1 to 240 minutes.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.lblEndDate = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblStartDate = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.countSlotSpin = new DevExpress.XtraEditors.SpinEdit();
            this.durationSpin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countSlotSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationSpin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(21, 173);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(243, 13);
            this.labelControl4.TabIndex = 69;
            this.labelControl4.Text = "будут созданы записи:";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(21, 192);
            this.memoEdit1.MinimumSize = new System.Drawing.Size(0, 60);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(239, 65);
            this.memoEdit1.TabIndex = 68;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(165, 31);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Properties.Mask.EditMask = "(0?\\d|1\\d|2[0-3])\\:[0-5]\\d";
            this.lblEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.lblEndDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.lblEndDate.Size = new System.Drawing.Size(95, 20);
            this.lblEndDate.TabIndex = 67;
            this.lblEndDate.EditValueChanged += new System.EventHandler(this.lblEndDate_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(21, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(243, 13);
            this.labelControl3.TabIndex = 66;
            this.labelControl3.Text = "* записи будут созданы с кратностью";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Location = new System.Drawing.Point(21, 31);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Properties.Mask.EditMask = "(0?\\d|1\\d|2[0-3])\\:[0-5]\\d";
            this.lblStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.lblStartDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.lblStartDate.Size = new System.Drawing.Size(95, 20);
            this.lblStartDate.TabIndex = 65;
            this.lblStartDate.EditValueChanged += new System.EventHandler(this.lblStartDate_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(122, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 64;
            this.labelControl2.Text = "-";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(21, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(212, 16);
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Выберите время начала и конца работы";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(186, 264);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(74, 23);
            this.btnOK.TabIndex = 62;
            this.btnOK.Text = "Добавить";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(21, 126);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(158, 15);
            this.labelControl5.TabIndex = 71;
            this.labelControl5.Text = "Выберите количество слотов";
            // 
            // countSlotSpin
            // 
            this.countSlotSpin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countSlotSpin.Location = new System.Drawing.Point(21, 147);
            this.countSlotSpin.Name = "countSlotSpin";
            this.countSlotSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.countSlotSpin.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.countSlotSpin.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.countSlotSpin.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.countSlotSpin.Properties.Mask.EditMask = "[1-9]\\d*";
            this.countSlotSpin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.countSlotSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.countSlotSpin.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.countSlotSpin.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countSlotSpin.Size = new System.Drawing.Size(95, 20);
            this.countSlotSpin.TabIndex = 70;
            this.countSlotSpin.EditValueChanged += new System.EventHandler(this.countSlotSpin_EditValueChanged);
            // 
            // durationSpin
            // 
            this.durationSpin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.durationSpin.Location = new System.Drawing.Point(21, 98);
            this.durationSpin.Name = "durationSpin";
            this.durationSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.durationSpin.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.durationSpin.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.durationSpin.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.durationSpin.Properties.Mask.EditMask = "[1-9]\\d*";
            this.durationSpin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.durationSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.durationSpin.Properties.MaxValue = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.durationSpin.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.durationSpin.Size = new System.Drawing.Size(95, 20);
            this.durationSpin.TabIndex = 72;
            this.durationSpin.EditValueChanged += new System.EventHandler(this.durationSpin_EditValueChanged);
            this.durationSpin.Leave += new System.EventHandler(this.durationSpin_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(21, 76);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(104, 16);
            this.labelControl6.TabIndex = 73;
            this.labelControl6.Text = "Укажите интервал";
            // 
            // EPGUSlotsScheduleAddNewWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 295);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.durationSpin);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.countSlotSpin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EPGUSlotsScheduleAddNewWinForm";
            this.Text = "Добавить время работы";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countSlotSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationSpin.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
