using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ о владении машиной, приложенный к заявлению (претензии комиссии или экспертизы).
    /// Не таблица (абстрактный класс, его не берёт GTNExpertContext): его свойства — столбцы
    /// таблицы документов каждого вида.
    /// </summary>
    public abstract class EPGUOwnershipStatementDocument : DomainObject
    {
        private Int32 _docIndex;
        private Int64? _ownershipDocumentType;
        private String _number;
        private String _issued;
        private DateTime? _issueDate;

        public Int32 DocIndex
        {
            get { return _docIndex; }
            set { Set(ref _docIndex, value); }
        }

        public Int64? OwnershipDocumentType
        {
            get { return _ownershipDocumentType; }
            set { Set(ref _ownershipDocumentType, value); }
        }

        public String Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public String Issued
        {
            get { return _issued; }
            set { Set(ref _issued, value); }
        }

        public DateTime? IssueDate
        {
            get { return _issueDate; }
            set { Set(ref _issueDate, value); }
        }
    }
}
