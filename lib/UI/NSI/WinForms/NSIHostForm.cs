using System;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.NSI.WinForms
{
    /// <summary>
    /// A list form of the dictionaries and owners modules, which this program does not hold: it
    /// says which list the program would open and with what.
    /// </summary>
    public abstract class NSIHostForm<T> : IExecutableDataForm<T>
    {
        private readonly String _name;

        protected NSIHostForm(String name)
        {
            _name = name;
        }

        /// <summary>
        /// What the last call asked for; the message shows the same.
        /// </summary>
        public static String LastCall { get; private set; }

        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecute = null, params object[] properties)
        {
            LastCall = String.Format("{0} ({1}): {2}", _name, executeType,
                properties == null ? "" : String.Join(", ", properties.Select(p => Convert.ToString(p))));
            MessageBox.Show("Здесь программа открыла бы форму другого модуля: " + LastCall, _name);
        }
    }
}
