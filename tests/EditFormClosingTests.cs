/*
 * Reproduces user input for edit forms under Mono's Windows Forms. Mouse posts window messages
 * through the library's internal XplatUI and clicks drop-down rows by reflection, so presses and
 * closes run through the message loop of the open modal dialog. EditFormClosingTests opens
 * applications from their lists, drives each edit dialog with Mouse, and checks that saving,
 * Отмена and the window's close button each end the modal form. A timer guards the save, so a
 * dialog that will not close fails the test instead of hanging it. Other tests cover the pledge
 * form's machine sub-form, its Word print and the education licence address dialog.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.UI.Common.WinControls;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The mouse of the tests: a drop-down opened and its row clicked, a button pressed and a
    /// window's close button, the press and the close going through the message loop as a user's do.
    /// </summary>
    public static class Mouse
    {
        /// <summary>Opens the drop-down and clicks the row of that text (null: the first row).</summary>
        public static void Choose(PopupBaseEdit edit, String text)
        {
            // The popup is shown and messages are pumped, so the drop-down exists and has laid out
            // its list before it is read.
            edit.ShowPopup();
            Application.DoEvents();
            // The drop-down is a private field, and its first item must host the ListView of rows,
            // or the casts throw.
            var dropDown = (ToolStripDropDown)typeof(PopupBaseEdit).GetField("dropDown", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
            ListView list = (ListView)((ToolStripControlHost)dropDown.Items[0]).Control;
            ListViewItem item = list.Items.Cast<ListViewItem>().First(x => text == null || x.Text == text);
            // Scrolling the row into view puts its Bounds inside the list, so a point two pixels
            // within the row hits it.
            item.EnsureVisible();
            Application.DoEvents();
            // OnMouseClick is called directly with that point, which runs the list's click
            // handling as a real click on that row would.
            typeof(ListView).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(list, new Object[] { new MouseEventArgs(MouseButtons.Left, 1, item.Bounds.X + 2, item.Bounds.Y + 2, 0) });
            Application.DoEvents();
        }

        public static void Press(Control button)
        {
            // The click point is the button's centre, packed with y in the high word and x in the
            // low word: a 75 by 23 button gives (11 << 16) | 37.
            IntPtr point = (IntPtr)((button.Height / 2 << 16) | button.Width / 2);
            // The two messages are only queued, in this order; they take effect when the dialog's
            // message loop runs, not within this call.
            Post(button, 0x201, (IntPtr)1, point);
            Post(button, 0x202, IntPtr.Zero, point);
        }

        /// <summary>Types the text into the control: a key's character a message.</summary>
        public static void Type(Control control, String text)
        {
            // The press comes first to bring the control under the click; each character then
            // follows as its own posted message, in the text's order.
            Press(control);
            foreach (Char c in text)
                Post(control, 0x102, (IntPtr)c, (IntPtr)1);
        }

        /// <summary>The window's close button: WM_CLOSE to the form.</summary>
        public static void CloseWindow(Form form)
        {
            Post(form, 0x10, IntPtr.Zero, IntPtr.Zero);
        }

        private static void Post(Control control, Int32 message, IntPtr wParam, IntPtr lParam)
        {
            // The internal XplatUI type and its Msg enumeration are looked up in the Windows Forms
            // assembly, and the message number is converted to that enumeration for the call;
            // reading control.Handle creates the window handle if none exists yet.
            Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new Object[] { control.Handle, Enum.ToObject(msg, message), wParam, lParam });
        }
    }

    /// <summary>
    /// The edit forms that stayed open under Mono: each opened from its list, a look-up chosen in
    /// its drop-down and saved, then opened again and closed by Отмена and by the window's button.
    /// </summary>
    [Collection("Database")]
    public class EditFormClosingTests
    {
        private static void Select(Form list, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(list);
            // The lists bind different view types, so PguId is read dynamically; First throws when
            // no row has that id.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((dynamic)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        private static System.Collections.Generic.IEnumerable<LookUpEdit> LookUps(Control control)
        {
            // The control's own look-ups come first, then each child's in turn, searched at every
            // depth; the caller's First depends on this order.
            return control.Controls.OfType<LookUpEdit>().Concat(control.Controls.Cast<Control>().SelectMany(LookUps));
        }

        /// <summary>
        /// Opens the application in its edit form three times through the list's Изменить: saved
        /// after the work given and its first look-up chosen anew, closed by Отмена, closed by the window.
        /// Returns the form.
        /// </summary>
        private static Form EditSaveAndClose(Form list, String pguId, Action<Form> work = null)
        {
            Form shown = null;
            // Only the guard timer sets this flag, and it is read after the dialog ends.
            Boolean stuck = false;
            // A form that does not close is ended after a while, so that the test fails instead of waiting.
            Timer guard = new Timer { Interval = 10000 };
            // Tick runs on the UI thread inside the dialog's loop; setting DialogResult on the
            // shown modal form ends it, and the flag then fails the test.
            guard.Tick += (s, e) => { guard.Stop(); stuck = true; shown.DialogResult = DialogResult.Cancel; };
            Select(list, pguId);
            Dialogs.Run(() => Dialogs.Click(list, "Изменить"), dialog =>
            {
                shown = dialog;
                // The timer starts only once shown is set, so Tick never reads a null form.
                guard.Start();
                work?.Invoke(dialog);
                // The first visible, editable look-up that already has a value is chosen again
                // with its own text, so the save goes through the drop-down without changing the
                // data.
                LookUpEdit edit = LookUps(dialog).First(x => x.Visible && x.Enabled && !x.Properties.ReadOnly && x.Text.Length > 0);
                Mouse.Choose(edit, edit.Text);
                Mouse.Press(Dialogs.Find<EditFormButtonsControl>(dialog).btnOk);
            });
            guard.Stop();
            Assert.False(stuck);
            Select(list, pguId);
            // The second and third openings check that Отмена and the window's close button each
            // end the modal dialog.
            Dialogs.Run(() => Dialogs.Click(list, "Изменить"), dialog => Mouse.Press(Dialogs.Find<EditFormButtonsControl>(dialog).btnCancel));
            Select(list, pguId);
            Dialogs.Run(() => Dialogs.Click(list, "Изменить"), dialog => Mouse.CloseWindow(dialog));
            // No visible modal form may remain after the three openings.
            Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible));
            return shown;
        }

        [Fact]
        public void TemporaryCertificateFormIsSavedAndClosed()
        {
            Form list = MainWinForm.OpenTempCertificateStatements();
            EditSaveAndClose(list, "2-01-06/1");
            list.Close();
        }

        [Fact]
        public void CertificateIssueFormIsSavedAndClosed()
        {
            Form list = MainWinForm.OpenCertificateIssueStatements();
            EditSaveAndClose(list, "2-01-04/1");
            list.Close();
        }
    
        [Fact]
        public void TechnicalEstimationFormOpensAgainFromTheCombinedListAndCloses()
        {
            Form list = MainWinForm.NewStatementDataWinForm();
            ((dynamic)list).Execute(DataFormExecuteType.Page);
            // The same application is opened twice, so the second round follows a first one whose
            // form was already closed.
            EditSaveAndClose(list, "2-01-081");
            EditSaveAndClose(list, "2-01-081");
            list.Close();
        }

        [Fact]
        public void PledgeFormClosesOnceItsMachineSubFormWasUsed()
        {
            var list = MainWinForm.NewMortgageStatementDataWinForm();
            list.Execute(DataFormExecuteType.Page);
            EditSaveAndClose(list, "2-01-031", dialog =>
            {
                // The machines are on the last tab, as a user finds them.
                var tabs = Dialogs.Find<DevExpress.XtraTab.XtraTabControl>(dialog);
                // SelectedIndex counts from zero, so TabCount - 1 is the last tab.
                tabs.SelectedIndex = tabs.TabCount - 1;
                ((DevExpress.XtraGrid.Views.Base.ColumnView)Dialogs.Find<DataGridControl>(dialog, "dataGridControl1").MainView).FocusedRowHandle = 0;
                // The machine toolbar's manager is a private field of the edit form, reached by
                // reflection.
                var bar = (DevExpress.XtraBars.BarManager)dialog.GetType().GetField("bmMortgagedCar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                Dialogs.Run(() => bar.Items.Cast<DevExpress.XtraBars.BarItem>().First(x => x.Caption == "Изменить").PerformClick(),
                    car =>
                    {
                        Dialogs.Find<TextBox>(car, "IssueYear").Text = "2015";
                        Dialogs.Find<TextBox>(car, "Color").Text = "Жёлтый";
                        Mouse.Press(Dialogs.Find<EditFormButtonsControl>(car).btnOk);
                    });
            });
            list.Close();
        }

        [Fact]
        public void PledgeApplicationPrintWritesItsBlankWithTheMonthInRussian()
        {
            // Set before the print; the saved path is then read from WordHelper.LastSaved.
            WordHelper.OpenDocuments = false;
            var list = MainWinForm.NewMortgageStatementDataWinForm();
            list.Execute(DataFormExecuteType.Page);
            Select(list, "2-01-031");
            Dialogs.Run(() => Dialogs.Click(list, "Изменить"), dialog =>
            {
                ((DevExpress.XtraBars.BarItem)dialog.GetType().GetField("barButtonItem11", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                dialog.Close();
            });
            DateTime date;
            using (UnitOfWork context = new UnitOfWork())
                date = context.DbSet<EPGUMortgageStatement>().Single(x => x.PguId == "2-01-031").StatementDate.Value;
            Assert.StartsWith("Print48MorgaggeDeclaration", System.IO.Path.GetFileName(WordHelper.LastSaved));
            using (var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(WordHelper.LastSaved, false))
                Assert.Contains(new System.Globalization.CultureInfo("ru-RU").DateTimeFormat.MonthNames[date.Month - 1], document.MainDocumentPart.Document.InnerText);
            list.Close();
        }
    
        [Fact]
        public void EducationLicenceAddressIsEnteredThroughItsButtonAfterALookUpIsChosen()
        {
            Form list = MainWinForm.OpenEducationLicenseStatements();
            ToolStripDropDownButton add = Dialogs.Find<ToolStrip>(list).Items.OfType<ToolStripDropDownButton>().First();
            String shown = null;
            Dialogs.Run(() => add.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "[ЮЛ] Лицензия на образовательную деятельность").PerformClick(), dialog =>
            {
                // null takes the first row of the drop-down; the address is entered only after
                // this choice.
                Mouse.Choose(Dialogs.Find<LookUpEdit>(dialog, "dataLookUpEdit3"), null);
                AddressControl address = Dialogs.Find<AddressControl>(dialog, "addressControl1");
                Dialogs.Run(() => Dialogs.Find<Button>(address).PerformClick(), parts =>
                {
                    Dialogs.Find<TextBox>(parts, "City").Text = "Рыбинск";
                    Dialogs.Find<TextBox>(parts, "Street").Text = "ул. Ленина";
                    // The parts dialog's AcceptButton is pressed through the message loop so that
                    // it takes the city and street.
                    Mouse.Press(parts.AcceptButton as Button);
                });
                // The address control's text is read while the edit form is still open.
                shown = address.Text;
                Dialogs.Run(() => Dialogs.Find<EditFormButtonsControl>(dialog).btnCancel.PerformClick(),
                    question => Mouse.Press(Dialogs.Find<Button>(question).Parent.Controls.OfType<Button>().First(x => x.Text == "OK")));
            });
            // The parts are joined city first, then street, with a comma and a space.
            Assert.Equal("Рыбинск, ул. Ленина", shown);
            list.Close();
        }
    }
}
