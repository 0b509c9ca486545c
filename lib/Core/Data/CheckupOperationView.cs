using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция технического осмотра as the registration module's register lists it; not a table.
    /// </summary>
    public class CheckupOperationView : DomainObject
    {
        private String _grz;
        private Int64? _person_Id;
        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
        }

        /// <summary>
        /// Серия и номер акта технического осмотра.
        /// </summary>
        public String ActSerieNumber { get; set; }

        /// <summary>
        /// Серия и номер протокола (свидетельства) технического осмотра.
        /// </summary>
        public String SerieNumber { get; set; }
    }
}
