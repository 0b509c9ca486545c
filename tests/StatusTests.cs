/*
 * Drives the application-status screens and their data-access classes against the database,
 * checking what a user would see. Some tests write rows through a UnitOfWork and save them before
 * opening a form, so the form's own queries read them back. Others open screens through the main
 * window's menu as the program does, then press buttons and answer dialogs through Dialogs. Grids
 * are read through each row's DataBoundItem, so assertions compare bound view objects rather than
 * cell text. The tests belong to the xUnit "Database" collection, so they don't run in parallel
 * and can share the database and the settings in Current.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.WinForms;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Statuses of the applications: the status types a service offers, the history and the
    /// current status, the status notes, and the registers around them.
    /// </summary>
    [Collection("Database")]
    public class StatusTests
    {
        /// <summary>
        /// The tests treat the grid that Dialogs.Find returns as the form's only list.
        /// </summary>
        private static DataGridView Rows(Form form)
        {
            return Dialogs.Find<DataGridView>(form);
        }

        private static void DoubleClick(DataGridView grid, Int32 row)
        {
            // WinForms has no public way to raise CellDoubleClick, so the protected
            // OnCellDoubleClick is called by reflection; it raises the event to the form's
            // handlers as a real double-click would, with column 0 and the given row. If the
            // method isn't found, GetMethod returns null and the call fails with a
            // NullReferenceException. Exceptions thrown by the handler come back wrapped in a
            // TargetInvocationException.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grid, new Object[] { new DataGridViewCellEventArgs(0, row) });
        }

        private static Object[] Items(Form form)
        {
            // Yields the object bound behind each row in the grid's display order, so assertions
            // about order check what the user sees.
            return Rows(form).Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).ToArray();
        }

        /// <summary>
        /// Opens a list through the main window's menu, as the start does.
        /// </summary>
        private static T OpenFromMenu<T>(String menu, String item) where T : Form
        {
            // The main window is built only to reach its menu. The form that the clicked item
            // opens is looked up afterwards in Application.OpenForms.
            using (var main = new IS.GTNExpert.Start.MainWinForm())
            {
                // Single needs each caption to match exactly one entry, so a renamed or repeated
                // caption throws here rather than clicking the wrong item. A top-level entry that
                // isn't a ToolStripMenuItem makes the Cast throw.
                ToolStripMenuItem top = Dialogs.Find<MenuStrip>(main).Items.Cast<ToolStripMenuItem>().Single(x => x.Text == menu);
                top.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == item).PerformClick();
            }
            // Last takes the most recently opened form of the type, so a form of the same type
            // still open from earlier is passed over.
            return Application.OpenForms.OfType<T>().Last();
        }

        [Fact]
        public void HistoryListsTheStatusesInOrderAndTheLastIsTheCurrentOne()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                var dao = new EPGUStatementStatusDAO(context);
                // H-1's statuses are inserted newest first, so the list's order can't come from
                // insertion order. H-2's status must not appear in H-1's history.
                dao.Add(new EPGUStatementStatus { Object_Id = "H-1", StatusCode = 2, StatusChangeDate = new DateTime(2024, 1, 2), Inspector = Current.Inspector_Id });
                dao.Add(new EPGUStatementStatus { Object_Id = "H-1", StatusCode = 1, StatusChangeDate = new DateTime(2024, 1, 1), Inspector = Current.Inspector_Id });
                dao.Add(new EPGUStatementStatus { Object_Id = "H-2", StatusCode = 4, StatusChangeDate = new DateTime(2024, 1, 3), Inspector = Current.Inspector_Id });
                context.SaveChanges();
            }
            var form = new EPGUStatementStatusHistoryDataWinForm();
            // The object id is passed as the form's execute parameter, and it limits the history
            // to that application.
            form.Execute(DataFormExecuteType.Page, null, "H-1");
            var rows = Items(form).Cast<EPGUStatementStatusView>().ToArray();
            // The expected order follows the change dates, not the order of insertion.
            Assert.Equal(new[] { "Заявление получено ведомством", "Заявление зарегистрировано" }, rows.Select(x => x.StatusName));
            // The name is found through the inspector id stored on the status record.
            Assert.Equal(Current.Inspector.FullName, rows[0].InspectorName);
            form.Close();
            // A fresh UnitOfWork reads the current status back. It is expected to be the
            // later-dated code 2, not code 1, which was inserted last.
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(2, new EPGUStatementStatusDAO(context).GetByPguId("H-1").StatusCode);
        }

        [Fact]
        public void StatusTypesOfAServiceFollowTheirOrder()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // The service type is looked up by code and region, so its id is whatever the
                // database holds for that region.
                Int64 serviceTypeId = new EPGUServiceTypeDAO(context).GetByServiceCode("TimeResolution", Current.RegionCode).Id;
                var dao = new EPGUStatementStatusTypeDAO(context);
                // Both calls must agree on the order: the type after order number 2 is expected to
                // be Id 6, which is also third in the service's ordered list 1, 2, 6.
                Assert.Equal(6, dao.GetOneByServiceTypeAfterNumber(serviceTypeId, 2).Id);
                Assert.Equal(new Int64[] { 1, 2, 6 }, dao.GetForServiceType(serviceTypeId, Current.RegionCode).Take(3).Select(x => x.Id));
            }
        }

        [Fact]
        public void StatusesOfferedAreTheServicesOnesAndTheCurrentOne()
        {
            Int64 serviceTypeId;
            using (UnitOfWork context = new UnitOfWork())
            {
                // Status type 901 has no tie to any service, so it can only be offered because the
                // application's current status points at it. Its OrderNumber of 2 still doesn't
                // put it behind the service's first types.
                context.DbSet<EPGUStatementStatusType>().Add(new EPGUStatementStatusType { Id = 901, Name = "Статус другой услуги", OrderNumber = 2 });
                context.SaveChanges();
                serviceTypeId = new EPGUServiceTypeDAO(context).GetByServiceCode("MortgageNew", Current.RegionCode).Id;
            }
            var offered = IS.GTNExpert.UI.EPGU.ViewModels.EPGUHelper.GetEPGUStatementStatusTypeByRegionCodeAndStatement(Current.RegionCode,
                new EPGUStatementView { ServiceTypeId = serviceTypeId, StatusCode = 901 }, Current.Inspector);
            // The current status leads the list even though it isn't one of the service's types,
            // and the service's own types follow in order. The count of 12 includes it.
            Assert.Equal(new Int64[] { 901, 1, 2 }, offered.Take(3).Select(x => x.Id));
            Assert.Equal(12, offered.Count);
        }

        [Fact]
        public void StatusNoteIsAddedForAServiceAndStatus()
        {
            // Opening the notes list through its menu entry gives the form the same setup as in
            // the running program.
            var form = OpenFromMenu<EPGUStatementStatusNoteDataWinForm>("Справочники", "Примечания к статусам заявлений");
            // This baseline count is compared with before + 1 afterwards, so one save must add
            // exactly one row.
            Int32 before = Rows(form).Rows.Count;

            // Add opens the note's edit dialog, which the handler fills and confirms. The combo
            // boxes are set by choosing the bound object, and Single throws if the service code or
            // status Id 44 is missing from their items or appears twice.
            Dialogs.Run(() => Dialogs.Click(form, "Добавить"), dialog =>
            {
                Dialogs.Find<TextBox>(dialog, "Name").Text = "Не пройден осмотр";
                ComboBox service = Dialogs.Find<ComboBox>(dialog, "EPGUServiceType");
                service.SelectedItem = service.Items.Cast<EPGUServiceType>().Single(x => x.ServiceCode == "TimeResolution");
                ComboBox status = Dialogs.Find<ComboBox>(dialog, "EPGUStatementStatusType");
                status.SelectedItem = status.Items.Cast<EPGUStatementStatusType>().Single(x => x.Id == 44);
                Dialogs.Find<EditFormButtonsControl>(dialog).btnOk.PerformClick();
            });

            // The list must show the new note without being reopened.
            Assert.Equal(before + 1, Rows(form).Rows.Count);
            using (UnitOfWork context = new UnitOfWork())
            {
                // The note is read back by status code, service code and region. Single fails if
                // the save wrote more than one matching note.
                var note = new EPGUStatementStatusNoteViewDAO(context).GetByStatusCodeAndServiceCode(44, "TimeResolution", Current.RegionCode).Single();
                Assert.Equal("Не пройден осмотр", note.Name);
            }
            form.Close();
        }

        [Fact]
        public void StatusNotesOpenedForAStatusAndServiceShowOnlyTheirOwn()
        {
            var form = new EPGUStatementStatusNoteDataWinForm();
            // The cast makes the boxed argument an Int64, not the Int32 that a plain literal would
            // box to. The service code follows as the next parameter.
            form.Execute(DataFormExecuteType.Page, null, (Int64?)4, "CarRegistrationMain");
            // Only the note for that status and service is expected, none belonging to other
            // statuses or services.
            Assert.Equal(new[] { "Представлен неполный комплект документов" }, Items(form).Cast<EPGUStatementStatusNoteView>().Select(x => x.Name));
            form.Close();
        }

        [Fact]
        public void ApplicationRowsCarryTheirServiceAndCurrentStatus()
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // The two applications have different services and the current inspectorate. Only
                // V-1 gets a status record.
                context.DbSet<EPGUCarRegistrationStatement>().Add(new EPGUCarRegistrationStatement { PguId = "V-1", ServiceCode = "CarRegistrationMain", Inspectorate = Current.InspectorateCode });
                context.DbSet<EPGUCarRegistrationStatement>().Add(new EPGUCarRegistrationStatement { PguId = "V-2", ServiceCode = "CarDeregistration", Inspectorate = Current.InspectorateCode });
                new EPGUStatementStatusDAO(context).Add(new EPGUStatementStatus { Object_Id = "V-1", StatusCode = 6, StatusChangeDate = DateTime.Now, Inspector = Current.Inspector_Id });
                context.SaveChanges();
            }
            using (UnitOfWork context = new UnitOfWork())
            {
                // A new UnitOfWork reads the rows from the database rather than from tracked
                // entities.
                var rows = new EPGUStatementViewDAO(context).Get(null, null, null, 0, Current.Inspectorate);
                EPGUStatementView first = rows.Single(x => x.PguId == "V-1");
                Assert.Equal("Заявление принято к рассмотрению", first.StatusName);
                // The application was saved without a service group, so group 1 comes from the
                // view for its service code.
                Assert.Equal(1, first.ServiceGroup);
                // An application with no status record is still listed, with a null status code.
                Assert.Null(rows.Single(x => x.PguId == "V-2").StatusCode);
                // The view's Id from the list, together with the service code, fetches the same
                // application on its own.
                Assert.Equal("V-2", new EPGUStatementViewDAO(context).GetByIdAndServiceCode(rows.Single(x => x.PguId == "V-2").Id, "CarDeregistration").PguId);
            }
        }
    
        [Fact]
        public void SentRecordWithAnErrorIsMarkedForResendAndShowsItsRequest()
        {
            // These two sent records aren't created here, so they must already be in the database.
            // One of them may not be marked and the other may.
            var form = OpenFromMenu<EPGUSentStatementDataWinForm>("Заявления", "Отправленные заявления");
            DataGridView grid = Rows(form);
            // Setting CurrentCell selects the row that the mark button acts on.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUSentStatementView)r.DataBoundItem).PguId == "0000000001").Cells[0];
            String refused = null;
            // The refusal comes as a message box. Its text is kept and the box closed so the test
            // can go on.
            Dialogs.Run(() => Dialogs.Find<Button>(form, "btnMark").PerformClick(), box => { refused = Dialogs.Message(box); box.Close(); });
            Assert.Contains("запрещено помечать", refused);

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUSentStatementView)r.DataBoundItem).PguId == "0000000002").Cells[0];
            // Marking the second record raises no dialog. The database is checked only after Save,
            // whose message box is closed.
            Dialogs.Find<Button>(form, "btnMark").PerformClick();
            Dialogs.Run(() => Dialogs.Find<Button>(form, "btnSave").PerformClick(), box => box.Close());
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(StatementSendStatusConsts.ForResend, context.DbSet<EPGUSentStatement>().Single(x => x.PguId == "0000000002").SendStatus);

            // The row index is taken from the grid's current rows, not reused from before the
            // save.
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUSentStatementView)r.DataBoundItem).PguId == "0000000002").Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            String status = null, request = null;
            // The double-click opens the record's details. The first handler reads the send status
            // and opens the request, and the second reads the request text from that window.
            Dialogs.Run(() => DoubleClick(grid, row),
                dialog =>
                {
                    status = Dialogs.Find<TextBox>(dialog, "SendStatusName").Text;
                    Dialogs.Find<Button>(dialog, "btnSmevQuestion").PerformClick();
                    dialog.Close();
                },
                question => { request = Dialogs.Find<TextBox>(question, "Question").Text; question.Close(); });
            Assert.Equal("Ожидает повторной отправки", status);
            Assert.Contains("Сведения не найдены", request);
            form.Close();
        }
    
        [Fact]
        public void MfcRegisterPrintsTheMarkedApplicationsOfTheChosenMfc()
        {
            // Both applications are dated today and belong to different MFCs. Only the one whose
            // MFC is chosen later may be listed and printed.
            using (UnitOfWork context = new UnitOfWork())
            {
                context.DbSet<EPGUCarRegistrationStatement>().Add(new EPGUCarRegistrationStatement { PguId = "M-1", ServiceCode = "CarRegistrationMain", StatementDate = DateTime.Today, MFC = "МФЦ Северного района", Inspectorate = Current.InspectorateCode });
                context.DbSet<EPGUCarRegistrationStatement>().Add(new EPGUCarRegistrationStatement { PguId = "M-2", ServiceCode = "CarRegistrationMain", StatementDate = DateTime.Today, MFC = "МФЦ Центрального района", Inspectorate = Current.InspectorateCode });
                context.SaveChanges();
            }
            var form = OpenFromMenu<IS.GTNExpert.UI.EPGU.UI.WinForms.EPGURegisterMFCDocumentsDataWinForm>("Заявления", "Реестр документов МФЦ");
            String refused = null;
            // Printing before an MFC is chosen is refused. The message is captured before the box
            // is closed.
            Dialogs.Run(() => Dialogs.Click(form, "Печать"), box => { refused = Dialogs.Message(box); box.Close(); });
            Assert.Contains("Выберите МФЦ", refused);

            ComboBox mfc = Dialogs.Find<ComboBox>(form, "MFC");
            mfc.SelectedItem = mfc.Items.Cast<Mfc>().Single(x => x.Name == "МФЦ Северного района");
            Dialogs.Find<Button>(form, "btnShow").PerformClick();
            // Show lists only the chosen MFC's application.
            Assert.Equal(new[] { "M-1" }, Items(form).Cast<EPGUStatementView>().Select(x => x.PguId));
            // The rows are marked first through the select-all item of the toolbar's drop-down
            // button. Single throws if the toolbar holds more than one drop-down button.
            Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().Single().DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Отметить все").PerformClick();
            Dialogs.Click(form, "Печать");

            // The register's number is part of the file name, and this print is expected to be
            // number 1. The counter read below is then 2, the number for the next print.
            String file = System.IO.Path.Combine(IS.GTNExpert.UI.EPGU.ViewModels.EPGUBlankWordManager.DocumentsFolder, "Реестр документов МФЦ № 1.docx");
            // The Word file is opened read-only, and its text is searched for the printed
            // application.
            using (var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(file, false))
                Assert.Contains("M-1", document.MainDocumentPart.Document.InnerText);
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(2, new IS.GTNExpert.BLL.EPGU.EPGURegisterMFCDocumentsBLL(new IS.GTNExpert.DAL.Common.RegionOptionDAO(context)).GetNumberForRegisterMFCDocuments());
            form.Close();
        }
    }
}
