using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на технический осмотр машины или регистрацию аттракциона (с осмотром): дата
    /// осмотра. Не таблица, как EPGUApplicantStatement.
    /// </summary>
    public abstract class EPGUCheckupApplicantStatement : EPGUSlotApplicantStatement
    {
        private DateTime? _checkupDate;

        public DateTime? CheckupDate
        {
            get { return _checkupDate; }
            set { Set(ref _checkupDate, value); }
        }
    }
}
