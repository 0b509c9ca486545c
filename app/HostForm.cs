using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// A plain stand-in for a form of another module (registration, stealing, NSI...), which this
    /// program does not hold: it says which form the program would open and with what.
    /// </summary>
    public class HostForm<T> : IExecutableForm<T>, IExecutableDataForm<T>
    {
        private readonly String _name;

        public HostForm(String name)
        {
            _name = name;
        }

        /// <summary>
        /// What the last call asked for; the message shows the same.
        /// </summary>
        public static String LastCall { get; private set; }

        public void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> afterExecute = null, params object[] properties)
        {
            Tell(executeType.ToString(), item, properties);
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecute = null, params object[] properties)
        {
            Tell(executeType.ToString(), null, properties);
        }

        private void Tell(String mode, Object item, Object[] properties)
        {
            LastCall = String.Format("{0} ({1}): {2}{3}", _name, mode, item,
                properties == null ? "" : String.Join(", ", properties.Select(p => Convert.ToString(p))));
            MessageBox.Show("Здесь программа открыла бы форму другого модуля: " + LastCall, _name);
        }
    }
}
