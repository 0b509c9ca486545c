using System;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Команда добавления заявления одного вида услуги, for a physical or a juridical applicant;
    /// the list form runs it through its view model's AddStatement.
    /// </summary>
    public class MyEPGUCommand : MyParentCommand
    {
        public MyEPGUCommand(MyParentCommandType type, Boolean isEnabled)
            : base(type, null, isEnabled)
        {
        }

        public Int64 ServiceTypeId { get; set; }

        public Boolean IsPhysical { get; set; }
    }
}
