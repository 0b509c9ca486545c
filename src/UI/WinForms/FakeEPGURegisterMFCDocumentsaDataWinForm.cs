using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms; 

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Форма списка документов для регистрации
    /// </summary>
    public abstract class FakeEPGURegisterMFCDocumentsaDataWinForm : AbstractDataWinForm<EPGUStatementView>
    {
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public FakeEPGURegisterMFCDocumentsaDataWinForm()
           : base()
        {
        }
    }
}
