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
    public class MainWinForm : Form
    {
        private readonly MenuStrip _menu = new MenuStrip();

        public MainWinForm()
        {
            Text = "Заявления ЕПГУ — " + Current.Inspectorate.Name + ", " + Current.Inspector.InitialsName;
            Width = 1100;
            Height = 700;
            IsMdiContainer = false;

            ToolStripMenuItem dictionaries = AddMenu("Справочники");
            AddItem(dictionaries, "Группы услуг", () => new EPGUServiceGroupDataWinForm().Execute(DataFormExecuteType.Page));
            AddItem(dictionaries, "Виды услуг", () => new EPGUServiceTypeDataWinForm().Execute(DataFormExecuteType.Page));
            AddItem(dictionaries, "Сопоставление территориальных органов", () => new EPGUInspectorateMappingDataWinForm().Execute(DataFormExecuteType.Page));

            MainMenuStrip = _menu;
            Controls.Add(_menu);
        }

        private ToolStripMenuItem AddMenu(String caption)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(caption);
            _menu.Items.Add(menu);
            return menu;
        }

        private static void AddItem(ToolStripMenuItem menu, String caption, Action open)
        {
            menu.DropDownItems.Add(new ToolStripMenuItem(caption, null, (s, e) => open()));
        }
    }
}
