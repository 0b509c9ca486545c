using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Start;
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

        [Fact]
        public void RegistrationMarkOfAMachineOnRecordFillsTheVehicleRegistrationForm()
        {
            String question = null, workNumber = null, mark = null, owner = null;
            OpenCarRegistration(dialog =>
            {
                Tab(dialog, "Информация");
                Set(dialog, "grzEdit1", "7612АВ76");
                EPGUCarRegistrationStatement model = CarModel(dialog).Model;
                workNumber = model.WorkNumber;
                mark = model.Mark;
                owner = model.JuridicalName;
                dialog.Close();
            }, box => { question = Dialogs.Message(box); Button(box, "Yes"); });
            Assert.Contains("найдена 1 машина", question);
            Assert.Equal(new[] { "42400102", "Кировец", "ООО «Агротехника»" }, new[] { workNumber, mark, owner });
        }

        [Fact]
        public void RegistrationAndConstraintChecksOfTheVehicleRegistrationFormAnswerFromTheRegister()
        {
            String before = null, after = null, mortgage = null;
            OpenCarRegistration(dialog =>
            {
                before = Request(dialog, "btnRegistration", "linkLabel6");
                Tab(dialog, "Информация");
                Set(dialog, "carNumberEdit2", "12210301");
                after = Request(dialog, "btnRegistration", "linkLabel6");
                mortgage = Request(dialog, "btnMortgage", "llMortgage");
                dialog.Close();
            }, box => Button(box, "No"));
            Assert.Equal("Машина не найдена на учете", before);
            Assert.Equal("Машина найдена на учете", after);
            Assert.Equal("Транспортное средство находится в залоге", mortgage);
        }

        [Fact]
        public void DeregistrationFromTheListFindsTheOwnersMachineByItsRegistrationMark()
        {
            AddCarRegistration("1000000191", "CarDeregistration", false, x => { x.JuridicalName = "ООО «Агротехника»"; x.JuridicalInn = "7600000101"; x.Grz = "7612 АВ 76"; });
            AddCarRegistration("1000000192", "CarDeregistration", false, x => { x.JuridicalName = "ООО «Агротехника»"; x.JuridicalInn = "7600000101"; x.Grz = "7698 АВ 76"; });
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            String found = null, notFound = null;
            Select(form, "1000000191");
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), box => { found = Dialogs.Message(box); Button(box, "No"); }, status => Button(status, "No"));
            Select(form, "1000000192");
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), box => { notFound = Dialogs.Message(box); box.Close(); }, status => Button(status, "No"));
            Assert.Contains("найдена 1 машина", found);
            Assert.Contains("Не существует машины на учете с гос. рег. знаком 7698 АВ 76", notFound);
            form.Close();
        }

        [Fact]
        public void OwnerUnderRestrictionStopsTheOperation()
        {
            AddCarRegistration("1000000193", "CarRegistrationMain", true, x => { x.PhysicalSurname = "Орлов"; x.PhysicalFirstname = "Денис"; x.PhysicalMiddlename = "Сергеевич"; x.PhysicalBirthDate = new DateTime(1980, 4, 5); });
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "1000000193");
            String refused = null;
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), found => Dialogs.Find<Button>(found).PerformClick(),
                box => { refused = Dialogs.Message(box); box.Close(); });
            Assert.Contains("находится под ограничением: запрет судебного пристава-исполнителя", refused);
            using (UnitOfWork context = new UnitOfWork())
                Assert.False(context.DbSet<IS.GTNExpert.Core.Data.Operation>().Any(x => x.PguId == "1000000193"));
            form.Close();
        }

        [Fact]
        public void PaymentOfTheNumberAndSumOfAStoredOneAsksTheQuestionAndThePaymentFormSavesANewOne()
        {
            AddCarRegistration("1000000194", "CarRegistrationMain", true, x =>
            {
                x.PhysicalSurname = "Смирнов"; x.PhysicalFirstname = "Алексей"; x.PhysicalMiddlename = "Петрович"; x.PhysicalBirthDate = new DateTime(1985, 3, 12);
                x.PaymentType = 1; x.PaymentNumber = "42"; x.PaymentSum = "500"; x.PaymentDate = DateTime.Today;
            });
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            Select(form, "1000000194");
            String question = null;
            Dialogs.Run(() => Dialogs.Click(form, "Создать/показать операцию"), found => Dialogs.Find<Button>(found).PerformClick(),
                box => { question = Dialogs.Message(box); Button(box, "Yes"); },
                payment => Dialogs.Find<Button>(payment, "btnOk").PerformClick(),
                host => host.Close(), status => Button(status, "No"));
            Assert.Contains("Найден платежный документ с номером 42 и суммой 500", question);
            using (UnitOfWork context = new UnitOfWork())
                Assert.Equal(2, context.DbSet<PaymentDocument>().Count(x => x.PersonNumber == 903 && x.Number == "42" && x.Sum == 500m));
            form.Close();
        }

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

        /// <summary>
        /// Presses the form's request button and waits for the answer its link shows.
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

        private static EPGUCarRegistrationStatementEditViewModel CarModel(Form dialog)
        {
            return (EPGUCarRegistrationStatementEditViewModel)Dialogs.Find<EditFormButtonsControl>(dialog).ViewModel;
        }

        /// <summary>
        /// Opens a new hand-entered registration application of a physical person in its edit form.
        /// </summary>
        private static void OpenCarRegistration(params Action<Form>[] onDialog)
        {
            String pguId = "2-01-019" + Guid.NewGuid().ToString("N").Substring(0, 6);
            AddCarRegistration(pguId, "CarRegistrationMain", true, x => { x.NotFromPortal = true; x.PhysicalSurname = "Фомин"; x.PhysicalFirstname = "Илья"; });
            var form = MainWinForm.NewCarRegistrationStatementDataWinForm();
            form.Execute(DataFormExecuteType.Page);
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            Int32 row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCarRegistrationStatementView)r.DataBoundItem).PguId == pguId).Index;
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Dialogs.Run(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) }),
                onDialog);
            form.Close();
        }

        private static void Select(Form form, String pguId)
        {
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUStatementRow)r.DataBoundItem).PguId == pguId).Cells[0];
        }

        private static void Tab(Form dialog, String text)
        {
            var tabs = Dialogs.Find<DevExpress.XtraTab.XtraTabControl>(dialog);
            tabs.SelectedTabPage = tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Single(x => x.Text == text);
        }

        /// <summary>
        /// Enters a value in a field of the form and leaves the field, which writes it to the record.
        /// </summary>
        private static void Set(Form dialog, String name, Object value)
        {
            DevExpress.XtraEditors.BaseEdit editor = Dialogs.Find<DevExpress.XtraEditors.BaseEdit>(dialog, name);
            editor.EditValue = value;
            foreach (Binding binding in editor.DataBindings)
                binding.WriteValue();
        }

        private static void Button(Form box, String caption)
        {
            box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == caption).PerformClick();
        }
    }
}
