using System.Collections.ObjectModel;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// Группа команд панели: a drop-down button listing its commands.
    /// </summary>
    public class MyGroupCommand : MyParentCommand
    {
        public MyGroupCommand()
            : base(MyParentCommandType.ViewAction, null, true)
        {
            Commands = new ObservableCollection<MyCommand>();
        }

        public ObservableCollection<MyCommand> Commands { get; private set; }
    }
}
