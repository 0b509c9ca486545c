/*
 * Holds one education programme row of a licence statement and ties it to that statement by the
 * nullable EPGUEducationLicenseStatement_Id. The navigation below names that key as its foreign
 * key, and EPGUEducationLicenseStatement.EPGUEducationInfo pairs with it through
 * [InverseProperty]. Every property, the navigation included, writes its backing field through the
 * inherited Set.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Образовательная программа заявления на лицензию: its number in the statement, code, name, categories, form of education and number of students.
    /// </summary>
    public class EPGUEducationInfo : DomainObject
    {
        /// <summary>
        /// DocIndex is non-nullable, so an unset index reads 0. StudentCount stays null until set,
        /// which tells "not given" apart from a count of zero.
        /// </summary>
        private Int64 _docIndex;
        private String _code;
        private String _name;
        private String _category;
        private String _educationType;
        private Int64? _studentCount;
        private Int64? _ePGUEducationLicenseStatement_Id;
        private EPGUEducationLicenseStatement _ePGUEducationLicenseStatement;

        public Int64 DocIndex
        {
            get { return _docIndex; }
            set { Set(ref _docIndex, value); }
        }

        public String Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public String Category
        {
            get { return _category; }
            set { Set(ref _category, value); }
        }

        public String EducationType
        {
            get { return _educationType; }
            set { Set(ref _educationType, value); }
        }

        public Int64? StudentCount
        {
            get { return _studentCount; }
            set { Set(ref _studentCount, value); }
        }

        public Int64? EPGUEducationLicenseStatement_Id
        {
            get { return _ePGUEducationLicenseStatement_Id; }
            set { Set(ref _ePGUEducationLicenseStatement_Id, value); }
        }

        /// <summary>
        /// Setting this navigation and adding the row to the statement's EPGUEducationInfo
        /// collection describe the same link from its two ends.
        /// </summary>
        [ForeignKey("EPGUEducationLicenseStatement_Id")]
        public virtual EPGUEducationLicenseStatement EPGUEducationLicenseStatement
        {
            get { return _ePGUEducationLicenseStatement; }
            set { Set(ref _ePGUEducationLicenseStatement, value); }
        }
    }
}
