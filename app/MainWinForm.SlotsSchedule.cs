/*
 * Adds the slot schedule item, which opens its form with Show instead of Execute.
 */
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddSlotsScheduleItems()
        {
            AddItem(Menu("Запись на приём"), "Расписание слотов", () => new EPGUSlotsScheduleWinForm().Show());
        }
    }
}
