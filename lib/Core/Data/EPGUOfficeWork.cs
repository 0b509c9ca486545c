/*
 * Records one office-work unit of an inspectorate: its UnitNumber, a name, an IsMain flag and the
 * id of the inspectorate it belongs to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Подразделение делопроизводства инспекции (код в номере заявления, введённого вручную).
    /// </summary>
    public class EPGUOfficeWork : DomainObject
    {
        private String _unitNumber;
        private String _name;
        private Boolean? _isMain;
        /// <summary>
        /// Non-nullable Int64 with no navigation property, so the inspectorate is known only by id,
        /// and a new unit holds 0 until it is set.
        /// </summary>
        private Int64 _inspectorate_Id;

        public String UnitNumber
        {
            get { return _unitNumber; }
            set { Set(ref _unitNumber, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        /// <summary>
        /// Nullable, so null, false and true are all possible; nothing here limits an inspectorate
        /// to a single IsMain unit.
        /// </summary>
        public Boolean? IsMain
        {
            get { return _isMain; }
            set { Set(ref _isMain, value); }
        }

        public Int64 Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
        }
    }
}
