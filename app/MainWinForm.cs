/*
 * Builds the main window and its single menu strip. The constructor calls each part's Add...Items
 * method in a fixed order, adds three dictionary items, and then attaches the strip. Every part
 * goes through Menu to find or create a top menu and through AddItem to hang a click action on it.
 */
using System;
using System.Windows.Forms;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The main window: a menu item for each list or tool of the module, each opening the
    /// module's form through its own Execute.
    /// </summary>
    public partial class MainWinForm : Form
    {
        private readonly MenuStrip _menu = new MenuStrip();

        public MainWinForm()
        {
            // The title reads the current inspectorate and inspector, so both must be set before
            // the window is constructed.
            Text = "Заявления ЕПГУ — " + Current.Inspectorate.Name + ", " + Current.Inspector.InitialsName;
            Width = 1100;
            Height = 700;
            IsMdiContainer = false;

            // Call order sets menu order. A top menu sits where it was first created, and items
            // are appended in call order, so moving a call moves its entries.
            AddApplicationItems();
            AddCarRegistrationItems();
            AddCarCheckupItems();
            AddCertificateIssueItems();
            AddTempCertificateItems();
            AddEducationLicenseItems();
            AddMortgageItems();
            AddTimeResolutionItems();
            AddTechnicalEstimationItems();
            AddPretentionComissionItems();
            AddIssueBlankToManufacturerItems();
            AddAttractionItems();
            AddReportItems();
            AddSlotsScheduleItems();

            // This returns the dictionaries menu that AddApplicationItems already created, so
            // these three items follow the statement status notes item.
            ToolStripMenuItem dictionaries = Menu("Справочники");
            AddItem(dictionaries, "Группы услуг", () => new EPGUServiceGroupDataWinForm().Execute(DataFormExecuteType.Page));
            AddItem(dictionaries, "Виды услуг", () => new EPGUServiceTypeDataWinForm().Execute(DataFormExecuteType.Page));
            AddItem(dictionaries, "Сопоставление территориальных органов", () => new EPGUInspectorateMappingDataWinForm().Execute(DataFormExecuteType.Page));

            // The strip is attached only after every item is in place, and it is also set as the
            // form's main menu.
            MainMenuStrip = _menu;
            Controls.Add(_menu);
        }

        // Each part of the module adds its items in a file of its own (MainWinForm.Part.cs).
        partial void AddApplicationItems();
        partial void AddCarRegistrationItems();
        partial void AddCarCheckupItems();
        partial void AddCertificateIssueItems();
        partial void AddTempCertificateItems();
        partial void AddEducationLicenseItems();
        partial void AddMortgageItems();
        partial void AddTimeResolutionItems();
        partial void AddTechnicalEstimationItems();
        partial void AddPretentionComissionItems();
        partial void AddIssueBlankToManufacturerItems();
        partial void AddAttractionItems();
        partial void AddReportItems();
        partial void AddSlotsScheduleItems();

        /// <summary>
        /// The top menu of that caption, made when it is not there yet.
        /// </summary>
        private ToolStripMenuItem Menu(String caption)
        {
            // Captions are compared with ==, which is exact and case-sensitive. "Отчеты" spelled
            // without ё would not match "Отчёты" and would add a second top menu.
            foreach (ToolStripMenuItem item in _menu.Items)
            {
                if (item.Text == caption)
                    return item;
            }
            ToolStripMenuItem menu = new ToolStripMenuItem(caption);
            _menu.Items.Add(menu);
            return menu;
        }

        private static void AddItem(ToolStripMenuItem menu, String caption, Action open)
        {
            // The handler ignores sender and event arguments and calls open on every click, so
            // each click builds a new form.
            menu.DropDownItems.Add(new ToolStripMenuItem(caption, null, (s, e) => open()));
        }
    }
}
