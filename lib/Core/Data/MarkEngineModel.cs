using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A model of engine met on machines of a mark.
    /// </summary>
    public class MarkEngineModel : DomainObject
    {
        private Int64? _mark_Id;
        private Int64? _engineModel_Id;

        public Int64? Mark_Id
        {
            get { return _mark_Id; }
            set { Set(ref _mark_Id, value); }
        }

        public Int64? EngineModel_Id
        {
            get { return _engineModel_Id; }
            set { Set(ref _engineModel_Id, value); }
        }

        /// <summary>
        /// The engine model with its power and volume.
        /// </summary>
        [ForeignKey("EngineModel_Id")]
        public virtual EngineModel EngineModel { get; set; }

        [NotMapped]
        public String Name
        {
            get { return EngineModel == null ? null : EngineModel.Name; }
        }

        public override String ToString()
        {
            return Name;
        }
    }
}
