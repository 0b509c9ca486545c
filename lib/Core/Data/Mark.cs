using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Марка машины (справочник НСИ).
    /// </summary>
    public class Mark : DomainObject
    {
        private String _name;
        private Int64? _carName_Id;
        private Int64? _moverType_Id;
        private Decimal? _mass;
        private Int64? _category_Id;
        private Int64? _inspectorate_Id;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public Int64? CarName_Id
        {
            get { return _carName_Id; }
            set { Set(ref _carName_Id, value); }
        }

        /// <summary>
        /// The name of machines of the mark and its group of marks.
        /// </summary>
        [ForeignKey("CarName_Id")]
        public virtual CarName CarName { get; set; }

        public Int64? MoverType_Id
        {
            get { return _moverType_Id; }
            set { Set(ref _moverType_Id, value); }
        }

        /// <summary>
        /// Mass, kg.
        /// </summary>
        public Decimal? Mass
        {
            get { return _mass; }
            set { Set(ref _mass, value); }
        }

        public Int64? Category_Id
        {
            get { return _category_Id; }
            set { Set(ref _category_Id, value); }
        }

        /// <summary>
        /// The category the mark sets for its machines, whatever their power.
        /// </summary>
        [ForeignKey("Category_Id")]
        public virtual Category Category { get; set; }

        /// <summary>
        /// The inspectorate whose mark it is; none for a mark of all inspectorates.
        /// </summary>
        public Int64? Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
        }
    }
}
