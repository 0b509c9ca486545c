using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.GISGMP.WinForms
{
    /// <summary>
    /// Карточка начисления of the payments module.
    /// </summary>
    public class GISGMPChargeEditWinForm : AbstractWinForm, IExecutableForm<GISGMPChargeView>
    {
        public void Execute(ExecuteType executeType, GISGMPChargeView item, AfterExecuteAction<GISGMPChargeView> afterExecute = null, params Object[] properties)
        {
        }
    }
}
