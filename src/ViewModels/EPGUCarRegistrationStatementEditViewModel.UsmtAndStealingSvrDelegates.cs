/*
 * Declares two delegate types nested in the car registration statement edit view model. MyUSMT
 * takes a series, a number and an issue date and returns a USMTInformationMessage. MyStealingSvr
 * takes a CarView and returns a BoolWithLong.
 */
using System;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using System.Windows;
using SMEVServiceLicense;
using IS.GTNExpert.Platform.Common;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Моделька редактирования сущности "Заявление на регистрацию ТС из ЕПГУ"
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        #region Delegates
            /// <summary>
            /// Signature for a lookup by series, number and issue date that returns the platform's
            /// message object.
            /// </summary>
            public delegate IS.GTNExpert.Platform.Core.Data.USMTInformationMessage MyUSMT(string psmSerie, string psmNumber, DateTime psmIssueDate);
            /// <summary>
            /// Signature for a check on a whole CarView that returns a BoolWithLong.
            /// </summary>
            public delegate BoolWithLong MyStealingSvr(CarView carView);
        #endregion
    }
}
