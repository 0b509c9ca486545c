/*
 * Picks a row background color from a statement's overdue flags and status code, and builds the
 * matching legend group. GetRowColor checks the red overdue flags, then the yellow warning, and
 * only with useOldBacklight does it look at the status code; any other row is white.
 * GetColorsGroup follows the same switch, so the legend has two entries normally and four with the
 * old backlight.
 */
using System.Drawing;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.Helpers
{
    public static class EpguTableHelper
    {
        public static Color LightRedColor = Color.FromArgb(255, 222, 221);

        public static Color GetRowColor(IEpguStatus item, bool useOldBacklight, bool showConsideration = false)
        {
            // The nullable flags are compared with true, so null counts as not set. Red wins over
            // every other color.
            if (item.MissedConsideration == true || item.MissedImplementation == true)
            {
                return LightRedColor;
            }

            if (item.MissedWarning == true)
            {
                return Color.Yellow;
            }
            if (useOldBacklight)
            {
                // Code 7 is yellow only while showConsideration is false. Otherwise it goes on to
                // the completed and failure checks.
                if (item.StatusCode == 7 && !showConsideration)
                {
                    return Color.Yellow;
                }

                // Every call that reaches this point builds a new business-logic object with its
                // own unit of work, using the current user's rights.
                var epguStatementViewBll = new EPGUStatementViewBLL(Current.UserRights, new UnitOfWork(false));
                // Completed is tested before failure, so a code that passes both shows green.
                if (epguStatementViewBll.CheckCompleteStatus(item.StatusCode, null, Current.RegionCode))
                {
                    return Color.LightGreen;
                }

                if (epguStatementViewBll.CheckFailureStatus(item.StatusCode))
                {
                    return Color.LightGray;
                }
            }
            return Color.White;
        }

        public static MyGroupCommand GetColorsGroup(bool useOldBacklight)
        {
            var myGroupCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png")
            };

            var myRedParentCommand = new MyParentCommand(MyParentCommandType.ImageWithText, null, LightRedColor, "- Просрочка");
            var myYellowParentCommand = new MyParentCommand(MyParentCommandType.ImageWithText, null, Color.Yellow, "- Предупреждение, что скоро наступит просрочка");

            myGroupCommand.Commands.Add(myRedParentCommand);
            myGroupCommand.Commands.Add(myYellowParentCommand);

            if (useOldBacklight)
            {
                var myGreenParentCommand = new MyParentCommand(MyParentCommandType.ImageWithText, null, Color.LightGreen, "- Обработка завершена");
                var myGreyParentCommand = new MyParentCommand(MyParentCommandType.ImageWithText, null, Color.LightGray, "- Отказ");
                myGroupCommand.Commands.Add(myGreenParentCommand);
                myGroupCommand.Commands.Add(myGreyParentCommand);
            }
            
            return myGroupCommand;
        }
    }
}
