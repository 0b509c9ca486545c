/*
 * Drives the registration module's list and edit forms against the shared database. Each test
 * opens a list form, selects an application by its PguId and runs a command. It then answers the
 * dialogs that open, through handlers given to Dialogs.Run in the order the dialogs are expected.
 * Finally it checks captured message text, view-model fields, a generated document or rows read
 * back through a fresh UnitOfWork. AddCarRegistration and AddMortgage each commit an application
 * before the list form loads, so the list shows it. The private helpers find controls by name,
 * caption or bound property and stand in for user input.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.ViewModels;
using Xunit;
using DataGridView = System.Windows.Forms.DataGridView;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// The registration module's registers as the module's forms ask them: machines on record,
    /// their archive, thefts, pledges, owners, restrictions and payment documents.
    /// </summary>
    [Collection("Database")]
    public class RegistrationTests
    {
        /// <summary>
        /// Typing a registration mark on the Information tab looks the machine up, and the Yes
        /// answer fills the view model. The mark is entered without spaces here, yet it is matched
        /// to the stored machine.
        /// </summary>
        [Fact]
        public void RegistrationMarkOfAMachineOnRecordFillsTheVehicleRegistrationForm()
        {
            String question = null, workNumber = null, mark = null, owner = null;
            // The work number, mark and owner are read right after Set returns, so the question
            // box raised by Set has already been handled by the second handler.
            OpenCarRegistration(dialog =>
            {
                Tab(dialog, "Информация");
                Set(dialog, "grzEdit1", "7613АВ76");
                EPGUCarRegistrationStatement model = CarModel(dialog).Model;
                workNumber = model.WorkNumber;
                mark = model.Mark;
                owner = model.JuridicalName;
                dialog.Close();
            }, box => { question = Dialogs.Message(box); Button(box, "Yes"); });
            // The message text is captured before Yes is clicked, so the assertion still sees it
            // after the box has closed.
            Assert.Contains("найдена 1 машина", question);
            Assert.Equal(new[] { "42400113", "Кировец", "ООО «Агротехника»" }, new[] { workNumber, mark, owner });
        }

        [Fact]
        public void DeregistrationFromTheListFindsTheOwnersMachineByItsRegistrationMark()
        {
            // Two deregistration applications for the same owner. The first carries a mark that
            // the previous test finds on record; the second carries a mark no machine on record
            // has. This yields the found and not-found outcomes asserted below.
            AddCarRegistration("1000000191", "CarDeregistration", false, x => { x.JuridicalName = "ООО «Агротехника»"; x.JuridicalInn = "7600000101"; x.Grz = "7613 АВ 76"; });
            AddCarRegistration("1000000192", "CarDeregistration", false, x => { x.JuridicalName = "ООО «Агротехника»"; x.JuridicalInn = "7600000101"; x.Grz = "7698 АВ 76"; });
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String found = null, notFound = null;
            Select(form, "1000000191");
            // Answering No to the found question leaves the operation unstarted, and the third
            // handler answers No in the box that follows.
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), box => { found = Dialogs.Message(box); Button(box, "No"); }, status => Button(status, "No"));
            Select(form, "1000000192");
            // For the unmatched mark the box carries the not-found text and is closed rather than
            // answered.
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), box => { notFound = Dialogs.Message(box); box.Close(); }, status => Button(status, "No"));
            Assert.Contains("найдена 1 машина", found);
            Assert.Contains("Не существует машины на учете с гос. рег. знаком 7698 АВ 76", notFound);
            form.Close();
        }

        [Fact]
        public void OwnerUnderRestrictionStopsTheOperation()
        {
            // A physical-person application whose owner the register holds under a bailiff's
            // restriction. The found dialog's single button is clicked to go on, and the refusal
            // box follows.
            AddCarRegistration("1000000193", "CarRegistrationMain", true, x => { x.PhysicalSurname = "Орлов"; x.PhysicalFirstname = "Денис"; x.PhysicalMiddlename = "Сергеевич"; x.PhysicalBirthDate = new DateTime(1980, 4, 5); });
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "1000000193");
            String refused = null;
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), found => Dialogs.Find<Button>(found).PerformClick(),
                box => { refused = Dialogs.Message(box); box.Close(); });
            Assert.Contains("находится под ограничением: запрет судебного пристава-исполнителя", refused);
            // Reading Operation rows through a new UnitOfWork shows that the refusal stopped the
            // operation before anything with this PguId was saved.
            using (UnitOfWork context = new UnitOfWork())
                Assert.False(context.DbSet<IS.GTNExpert.Core.Data.Operation>().Any(x => x.PguId == "1000000193"));
            form.Close();
        }

        [Fact]
        public void PaymentOfTheNumberAndSumOfAStoredOneAsksTheQuestionAndThePaymentFormSavesANewOne()
        {
            // Payment number 42 and sum 500 match a payment document already stored, which is what
            // raises the question asserted below.
            AddCarRegistration("1000000194", "CarRegistrationMain", true, x =>
            {
                x.PhysicalSurname = "Смирнов"; x.PhysicalFirstname = "Алексей"; x.PhysicalMiddlename = "Петрович"; x.PhysicalBirthDate = new DateTime(1985, 3, 12);
                x.PaymentType = 1; x.PaymentNumber = "42"; x.PaymentSum = "500"; x.PaymentDate = DateTime.Today;
            });
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "1000000194");
            String question = null;
            // The handlers, in order: confirm the found dialog, answer Yes to the payment
            // question, press OK on the payment form, close the operation host, and answer No in
            // the last box.
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), found => Dialogs.Find<Button>(found).PerformClick(),
                box => { question = Dialogs.Message(box); Button(box, "Yes"); },
                payment => Dialogs.Find<Button>(payment, "btnOk").PerformClick(),
                host => host.Close(), status => Button(status, "No"));
            Assert.Contains("Найден платежный документ с номером 42 и суммой 500", question);
            // A count of 2 means the stored document and the one the payment form just saved both
            // carry this PersonNumber, number and sum.
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(2, context.DbSet<PaymentDocument>().Count(x => x.PersonNumber == 903 && x.Number == "42" && x.Sum == 500m));
            form.Close();
        }

        /// <summary>
        /// Each pick-list button opens a list whose handler picks a row by its visible text. The
        /// handlers follow the order in which the lists open: owners from Add existing, then mark,
        /// factory and engine.
        /// </summary>
        [Fact]
        public void PickListsOfTheVehicleRegistrationFormHandTheirChoiceToTheForm()
        {
            EPGUCarRegistrationStatement model = null;
            DateTime? birthDate = null;
            String[] car = null;
            OpenCarRegistration(dialog =>
            {
                model = CarModel(dialog).Model;
                // btnAddExisting opens the owner list, and the chosen person's data reaches the
                // model; PhysicalBirthDate is read to check this.
                Dialogs.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnAddExisting").PerformClick();
                Tab(dialog, "Информация");
                var mark = Dialogs.Find<DevExpress.XtraEditors.ButtonEdit>(dialog, "buttonEdit1");
                // Clicking the editor's first button opens its pick list modally, so the mark is
                // already set when this call returns.
                mark.PerformClick(mark.Properties.Buttons[0]);
                var factory = Dialogs.Find<DevExpress.XtraEditors.ButtonEdit>(dialog, "buttonEdit2");
                factory.PerformClick(factory.Properties.Buttons[0]);
                var engine = Dialogs.Find<DevExpress.XtraEditors.ButtonEdit>(dialog, "dataComboBoxEdit1");
                // The engine editor has several buttons, and the one of kind Up opens the engine
                // list. Single fails the test unless exactly one such button exists.
                engine.PerformClick(engine.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(x => x.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Up));
                birthDate = model.PhysicalBirthDate;
                car = new[] { model.Mark, model.OriginFactory, model.EngineModelName };
                dialog.Close();
            }, owners => Pick(owners, "Орлов Денис Сергеевич"), marks => Pick(marks, "Кировец"),
                factories => Pick(factories, "АО «Петербургский тракторный завод»"), engines => Pick(engines, "Д-245"));
            Assert.Equal(new DateTime(1980, 4, 5), birthDate);
            Assert.Equal(new[] { "Кировец", "АО «Петербургский тракторный завод»", "Д-245" }, car);
        }

        /// <summary>
        /// Opens an existing checkup application for editing and uses Add existing vehicle. The
        /// test ticks the first offered machine, confirms the list, and then reads the cars the
        /// view model holds.
        /// </summary>
        [Fact]
        public void AddingExistingMachinesToACheckupApplicationOffersTheOwnersMachines()
        {
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String[] offered = null, held = null, shown = null;
            Select(form, "2-01-022");
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
            {
                // Bar items are not child controls, so Command reaches them through the dialog's
                // dataBarManager1 field.
                Command(dialog, "Добавить существующее ТС", "dataBarManager1").PerformClick();
                // PerformClick returns only after the cars handler has ticked and confirmed its
                // row, so the collection already includes the chosen machine.
                held = ((EPGUCarCheckupStatementEditViewModel)Dialogs.Find<EditFormButtonsControl>(dialog).ViewModel).EPGUCheckupCarCollection.Select(x => x.Grz).ToArray();
                dialog.Close();
            }, cars =>
            {
                // The DataGridView sits inside the gcData control, so it is searched for within
                // that control rather than across the whole form.
                var grid = Dialogs.Find<DataGridView>(Dialogs.Find<Control>(cars, "gcData"));
                offered = grid.Rows.Cast<DataGridViewRow>().Select(x => ((CarView)x.DataBoundItem).IssuedGrz).ToArray();
                shown = new[] { "colMark", "colCarName", "colWorkNumberText" }.Select(x => Convert.ToString(grid.Rows[0].Cells[x].Value)).ToArray();
                // Column 0 of the first row holds the check box; the midpoint of its displayed
                // rectangle is where the simulated click lands.
                System.Drawing.Rectangle check = grid.GetCellDisplayRectangle(0, 0, false);
                var click = new MouseEventArgs(MouseButtons.Left, 1, check.X + check.Width / 2, check.Y + check.Height / 2, 0);
                // The grid's mouse handlers are protected, so they are invoked by reflection with
                // the same arguments, in the order a real click raises them.
                foreach (String step in new[] { "OnMouseDown", "OnClick", "OnMouseClick", "OnMouseUp" })
                    typeof(DataGridView).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new Object[] { click });
                ((IButtonControl)Dialogs.Find<Control>(cars, "btnOk")).PerformClick();
            });
            Assert.Equal(new[] { "7625 АВ 76" }, offered);
            Assert.Equal(new[] { "Беларус", "Трактор Беларус-82.1", "82000205" }, shown);
            Assert.Contains("7625 АВ 76", held);
            form.Close();
        }

        [Fact]
        public void PrintedCheckupApplicationCarriesItsActAndProtocolNumbers()
        {
            // A fresh temporary folder per run lets Single below take the one document printed
            // there. OpenDocuments false keeps the printed file from being opened.
            WordHelper.OutputFolder = Path.Combine(Path.GetTempPath(), "checkup-act-" + Guid.NewGuid().ToString("N"));
            WordHelper.OpenDocuments = false;
            var form = MainWinForm.NewCarCheckupStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "1000000221");
            Dialogs.Run(() => Dialogs.Click(form, "Просмотр"), dialog =>
            {
                Command(dialog, "Заявление на проведение ТО (2020)", "barManager1").PerformClick();
                dialog.Close();
            });
            using (var document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(Directory.GetFiles(WordHelper.OutputFolder).Single(), false))
            {
                // InnerText joins all text in the body, so the act and protocol numbers are found
                // wherever the template puts them.
                String text = document.MainDocumentPart.Document.Body.InnerText;
                Assert.Contains("АТ 000221", text);
                Assert.Contains("ПР 000221", text);
            }
            form.Close();
        }

        [Fact]
        public void PledgeOperationIsShownAndDuplicateAndChangeFindThePledgeBySerieAndNumber()
        {
            // The duplicate and change applications share the stored pledge's certificate series
            // and number. They must therefore be matched to that pledge by series and number.
            foreach (var pgu in new[] { new[] { "1000000392", "MortgageDuplicate" }, new[] { "1000000393", "MortgageChange" } })
                AddMortgage(pgu[0], pgu[1]);
            var form = MainWinForm.NewMortgageStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            var calls = new System.Collections.Generic.List<String>();
            foreach (String pguId in new[] { "1000000311", "1000000392", "1000000393" })
            {
                Select(form, pguId);
                // The plain pledge application opens the operation host at once. The duplicate and
                // change first show a found dialog to confirm and end with a box answered No.
                if (pguId == "1000000311")
                    Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), host => host.Close());
                else
                    Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), found => Dialogs.Find<Button>(found).PerformClick(),
                        host => host.Close(), status => Button(status, "No"));
                // LastCall records how the host was opened: the caption, then the mode in
                // parentheses, then the arguments, which the assertions below take apart.
                calls.Add(HostForm<MortgageOperation>.LastCall);
            }
            Assert.True(calls[0].StartsWith("Операция регистрации залога (") && calls[0].Contains("): " + typeof(MortgageOperation).FullName), calls[0]);
            // The duplicate must open in CreateCopy mode with arguments beginning with 33 and
            // ending with its own PguId. The change must open in UpdateCopy mode with a
            // MortgageOperation and its PguId.
            Assert.True(calls[1].StartsWith("Операция регистрации залога (CreateCopy): 33, ") && calls[1].EndsWith("1000000392"), calls[1]);
            Assert.True(calls[2].StartsWith("Операция регистрации залога (UpdateCopy): " + typeof(MortgageOperation).FullName) && calls[2].EndsWith("1000000393"), calls[2]);
            form.Close();
            // The seed offers no service type of these kinds, which the combined list requires.
            using (UnitOfWork context = new UnitOfWork())
            {
                // Include loads the mortgaged cars so they can be removed before the statements
                // that own them.
                var added = context.DbSet<EPGUMortgageStatement>().Include("EPGUMortgagedCar").Where(x => x.PguId == "1000000392" || x.PguId == "1000000393").ToList();
                context.DbSet<EPGUMortgagedCar>().RemoveRange(added.SelectMany(x => x.EPGUMortgagedCar).ToList());
                context.DbSet<EPGUMortgageStatement>().RemoveRange(added);
                context.SaveChanges();
            }
        }

        [Fact]
        public void CertificateListShowsTheOwnerOfAnApplicationWithAnOperation()
        {
            // The menu command opens the certificate list as a separate form, so it is taken from
            // Application.OpenForms after the main form is disposed.
            using (var main = new MainWinForm())
            {
                ToolStripMenuItem top = Dialogs.Find<MenuStrip>(main).Items.Cast<ToolStripMenuItem>().Single(x => x.Text == "Заявления");
                top.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Заявления на выдачу удостоверения тракториста-машиниста").PerformClick();
            }
            var form = Application.OpenForms.OfType<IS.GTNExpert.UI.EPGU.WinForms.EPGUCertificateIssueStatementDataWinForm>().Last();
            Select(form, "1200000002");
            Dialogs.Run(() => Dialogs.Click(form, "Показать данные о владельце"), host => host.Close());
            // The owner must open in View mode with a PersonView as its first argument.
            Assert.StartsWith("Владелец (View): " + typeof(PersonView).FullName, HostForm<PersonView>.LastCall);
            form.Close();
        }

        /// <summary>
        /// Commits a physical-person pledge application for inspectorate 2, with one mortgaged car
        /// and certificate ЗЛ 000301, so that a list loaded afterwards shows it.
        /// </summary>
        private static void AddMortgage(String pguId, String serviceCode)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                var statement = new EPGUMortgageStatement
                {
                    PguId = pguId, ServiceCode = serviceCode, IsPhysical = true, NotFromPortal = false, Inspectorate = 2, StatementDate = DateTime.Today,
                    PhysicalSurname = "Белов", PhysicalFirstname = "Игорь", PhysicalMiddlename = "Андреевич", PhysicalBirthDate = new DateTime(1979, 8, 21),
                    MortgageCertificateSerie = "ЗЛ", MortgageCertificateNumber = "000301",
                };
                statement.EPGUMortgagedCar.Add(new EPGUMortgagedCar { DocIndex = 1, Grz = "7601 АВ 76", Mark = "Беларус", CarName = "Трактор Беларус-1221" });
                context.DbSet<EPGUMortgageStatement>().Add(statement);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Chooses the row of that name in a pick list.
        /// </summary>
        private static void Pick(Form list, String name)
        {
            // Picks the first row that has any cell whose text equals the name, then confirms with
            // btnSelect. First throws if no row matches.
            DataGridView grid = Dialogs.Find<DataGridView>(list, "gcData");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == name)).Cells[0];
            Dialogs.Find<Button>(list, "btnSelect").PerformClick();
        }

        private static DevExpress.XtraBars.BarItem Command(Form dialog, String caption, String manager)
        {
            // The bar manager is read by reflection from the dialog's field, public or not. A
            // wrong field name makes GetField return null, and the call throws.
            var bar = (DevExpress.XtraBars.BarManager)dialog.GetType().GetField(manager, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dialog);
            return bar.Items.Cast<DevExpress.XtraBars.BarItem>().First(x => x.Caption == caption);
        }

        /// <summary>
        /// Commits a car registration application with the defaults shared by every test. fill sets
        /// the applicant and payment fields before the save.
        /// </summary>
        private static void AddCarRegistration(String pguId, String serviceCode, Boolean isPhysical, Action<EPGUCarRegistrationStatement> fill)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                var statement = new EPGUCarRegistrationStatement { PguId = pguId, ServiceCode = serviceCode, IsPhysical = isPhysical, NotFromPortal = false, Inspectorate = 2, StatementDate = DateTime.Today };
                fill(statement);
                context.DbSet<EPGUCarRegistrationStatement>().Add(statement);
                context.SaveChanges();
            }
        }

        private static EPGUCarRegistrationStatementEditViewModel CarModel(Form dialog)
        {
            // The view model is reached through the dialog's EditFormButtonsControl, and the cast
            // throws if the dialog is of another kind.
            return (EPGUCarRegistrationStatementEditViewModel)Dialogs.Find<EditFormButtonsControl>(dialog).ViewModel;
        }

        /// <summary>
        /// Typing a works number that the theft register lists raises a question at once. It is
        /// answered No, so nothing further opens.
        /// </summary>
        [Fact]
        public void WorksNumberOfAStolenMachineTypedInTheVehicleRegistrationFormAsksTheQuestion()
        {
            String question = null;
            OpenCarRegistration(dialog =>
            {
                Tab(dialog, "Информация");
                Set(dialog, "carNumberEdit2", "31300401");
                dialog.Close();
            }, box => { question = Dialogs.Message(box); Button(box, "No"); });
            Assert.Contains("Машина с заводским номером 31300401 числится в угоне", question);
        }

        /// <summary>
        /// The registration check runs before and after the works number is set, which turns its
        /// label from not found to found. The pledge check then answers from the same machine.
        /// </summary>
        [Fact]
        public void RegistrationAndConstraintChecksOfTheVehicleRegistrationFormAnswerFromTheRegister()
        {
            String before = null, registered = null, after = null, mortgage = null;
            OpenCarRegistration(dialog =>
            {
                before = Request(dialog, "btnRegistration", "linkLabel6");
                Tab(dialog, "Информация");
                Set(dialog, "carNumberEdit2", "12210301");
                after = Request(dialog, "btnRegistration", "linkLabel6");
                mortgage = Request(dialog, "btnMortgage", "llMortgage");
                dialog.Close();
            }, box => { registered = Dialogs.Message(box); Button(box, "No"); });
            Assert.Contains("Номер 12210301 имеет машина, состоящая на учёте (гос. рег. знак 7601 АВ 76)", registered);
            Assert.Equal("Машина не найдена на учете", before);
            Assert.Equal("Машина найдена на учете", after);
            Assert.Equal("Транспортное средство находится в залоге", mortgage);
        }

        /// <summary>
        /// Clicks a check button and pumps messages until its label leaves the pending text or 20
        /// seconds pass. It returns whatever the label shows, which is the pending text itself on
        /// timeout.
        /// </summary>
        private static String Request(Form dialog, String button, String link)
        {
            Dialogs.Find<DevExpress.XtraEditors.SimpleButton>(dialog, button).PerformClick();
            Control label = Dialogs.Find<LinkLabel>(dialog, link);
            DateTime until = DateTime.Now.AddSeconds(20);
            while (label.Text == "Запрос принят в обработку" && DateTime.Now < until)
                Application.DoEvents();
            return label.Text;
        }

        /// <summary>
        /// Opens a new registration application of a physical person from the list's add menu.
        /// </summary>
        private static void OpenCarRegistration(params Action<Form>[] onDialog)
        {
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            // Searches the drop-down items of every tool-strip button for the physical-person
            // registration entry. The onDialog handlers then receive the dialogs that open, in
            // order.
            Dialogs.Run(() => Dialogs.Find<ToolStrip>(form).Items.OfType<ToolStripDropDownButton>().SelectMany(b => b.DropDownItems.Cast<ToolStripItem>())
                .First(i => i.Text == "[ФЛ] Регистрация машины").PerformClick(), onDialog);
            form.Close();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            // Rows are bound to objects of various types, so PguId is read by reflection. First
            // throws if the list does not show the application.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (String)r.DataBoundItem.GetType().GetProperty("PguId").GetValue(r.DataBoundItem) == pguId).Cells[0];
        }

        private static void Tab(Form dialog, String text)
        {
            // Tab pages are searched among all of the dialog's controls and selected through the
            // tab control that holds them.
            DevExpress.XtraTab.XtraTabPage page = Dialogs.All(dialog).OfType<DevExpress.XtraTab.XtraTabPage>().First(x => x.Text == text);
            ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = page;
        }

        /// <summary>
        /// Enters a value in a field of the form and leaves the field, which writes it to the record.
        /// </summary>
        private static void Set(Form dialog, String name, Object value)
        {
            DevExpress.XtraEditors.BaseEdit editor = Dialogs.Find<DevExpress.XtraEditors.BaseEdit>(dialog, name);
            editor.EditValue = value;
            // Writing each binding pushes the value into the bound record at once, as leaving the
            // field would. Handlers tied to the change therefore run before Set returns.
            foreach (Binding binding in editor.DataBindings)
                binding.WriteValue();
        }

        private static void Button(Form box, String caption)
        {
            // Ampersands are stripped so that a caption such as Yes still matches a button text
            // that marks a mnemonic.
            box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == caption).PerformClick();
        }
    }
}
