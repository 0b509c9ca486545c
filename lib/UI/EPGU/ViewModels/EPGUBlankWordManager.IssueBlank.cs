using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The prints of an application to issue PSM blanks to a manufacturer.
    /// PrintIssueBlankToManufacturer stands in until src/ViewModels/EPGUBlankWordManager.13.cs is
    /// built with the other prints (it needs the report templates): then it goes from here. It
    /// says what would be printed.
    /// </summary>
    public partial class EPGUBlankWordManager
    {
        public static void PrintIssueBlankToManufacturer(EPGUIssueBlankToManufacturerArgument argument,
            String inspectorateShortPrintName, String inspectorInitialsName, Boolean imageControlModelEmpoweredIdentityDocumentHasImages,
            Boolean imageControlModelEmpoweredPowerDocumentHasImages, Boolean imageControlModelEgripHasImages,
            Boolean imageControlModelEgrulHasImages, Boolean imageControlModelDecisionOnPuttingIntoProductionHasImages,
            Boolean imageControlModelDocumentOnConformityAssessmentHasImages, Boolean imageControlModelPaymentHasImages,
            Boolean removeCommas, String templatesType)
        {
            MessageBox.Show(String.Format("Здесь программа напечатала бы заявление № {0} на выдачу {1} бланков ПСМ ({2}, {3})",
                argument.statement.PguId, argument.statement.BlankNumber, inspectorateShortPrintName, inspectorInitialsName), "Печать заявления");
        }

        /// <summary>
        /// The refusal to issue blanks on an application: its number, the refusal status with its
        /// date and note, and the inspector.
        /// </summary>
        public static void PrintIssueBlankToManufacturerRefuse(EPGUStatementStatus status, EPGUStatementStatusType statusType, Inspector inspector)
        {
            String text = String.Format("Заявление № {0}{4}Отказ: {1} от {2:dd.MM.yyyy}{4}{3}{4}Инспектор: {5}",
                status == null ? "" : status.Object_Id, statusType == null ? "" : statusType.Name, status == null ? (DateTime?)null : status.StatusChangeDate,
                status == null ? "" : status.Note, Environment.NewLine, inspector == null ? "" : inspector.InitialsName);
            MessageBox.Show(text, "Отказ в выдаче бланков");
        }
    }
}
