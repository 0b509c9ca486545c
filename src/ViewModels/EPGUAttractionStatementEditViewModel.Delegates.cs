/*
 * Declares two delegate types nested in the partial edit view model, each producing an
 * SMEVQuestion: one directly and one through an out parameter.
 */
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.Core.Data.Domain.EPGU;
    using IS.GTNExpert.UI.EPGU.Views;

    public partial class EPGUAttractionStatementEditViewModel : IS.GTNExpert.UI.Common.ViewModels.AbstractEditViewModel<IS.GTNExpert.Core.Data.EPGUAttractionStatement, IS.GTNExpert.DAL.EPGU.EPGUAttractionStatementDAO, IEPGUAttractionStatementEditView>
    {
        #region Delegate

        /// <summary>
        /// Builds the question from the isUL flag, inspector id, optional person id and four
        /// identifier strings.
        /// </summary>
        public delegate IS.GTNExpert.Core.Data.SMEVQuestion MySMEVQuestionDelegateFNS(bool isUL, long inspector_Id, long? person_Id,
                                string epguId, string INN, string OGRN, string OGRIN);

        /// <summary>
        /// Returns the payment list and hands back the SMEVQuestion through the out parameter.
        /// </summary>
        public delegate ListGISGMPPaymentWithMessage MyGISGMPPaymentDelegate(IEPGUStatementForGISGMP statement, out SMEVQuestion result);

        #endregion
    }
}
