using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Вид услуги ЕПГУ в регионе, with its periods and the paid action it is charged as.
    /// </summary>
    public class EPGUServiceType : DomainObject
    {
        private String _serviceCode;
        private String _name;
        private Int64? _serviceGroup;
        private Int64 _regionCode;
        private Int32 _considerationPeriod;
        private Int32 _implementationPeriod;
        private Int64? _paidActionTypeId;
        private PaidActionType _paidActionType;

        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        /// <summary>
        /// Code of the service group (EPGUServiceGroup.Code).
        /// </summary>
        public Int64? ServiceGroup
        {
            get { return _serviceGroup; }
            set { Set(ref _serviceGroup, value); }
        }

        public Int64 RegionCode
        {
            get { return _regionCode; }
            set { Set(ref _regionCode, value); }
        }

        /// <summary>
        /// Период рассмотрения, дней.
        /// </summary>
        public Int32 ConsiderationPeriod
        {
            get { return _considerationPeriod; }
            set { Set(ref _considerationPeriod, value); }
        }

        /// <summary>
        /// Период оказания услуги, дней.
        /// </summary>
        public Int32 ImplementationPeriod
        {
            get { return _implementationPeriod; }
            set { Set(ref _implementationPeriod, value); }
        }

        public Int64? PaidActionType_Id
        {
            get { return _paidActionTypeId; }
            set { Set(ref _paidActionTypeId, value); }
        }

        [ForeignKey("PaidActionType_Id")]
        public virtual PaidActionType PaidActionType
        {
            get { return _paidActionType; }
            set { Set(ref _paidActionType, value); }
        }

        /// <summary>
        /// Услуга оказывается физическим лицам.
        /// </summary>
        public Boolean IsPhysical { get; set; }

        /// <summary>
        /// Услуга оказывается юридическим лицам.
        /// </summary>
        public Boolean IsJuridical { get; set; }

        /// <summary>
        /// Краткое описание для меню добавления заявления.
        /// </summary>
        public String ShortDescription { get; set; }

        /// <summary>
        /// Код темы услуги в номере заявления, введённого вручную.
        /// </summary>
        public String ThemeCode { get; set; }

        /// <summary>
        /// The service as the look-ups name it: its short description, else its name.
        /// </summary>
        [NotMapped]
        public String Description
        {
            get { return ShortDescription ?? Name; }
        }

        public override String ToString()
        {
            return Name;
        }
    }
}
