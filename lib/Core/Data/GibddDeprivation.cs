/*
 * Holds the identifying data of one person deprived of the right to drive: surname, first name,
 * middle name and birth date, each written through the inherited Set. The Table attribute maps the
 * class to GibddDeprivationSet, so renaming the class leaves the table name unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Лишение права управления, известное ГИБДД: the person it concerns.
    /// </summary>
    [Table("GibddDeprivationSet")]
    public class GibddDeprivation : DomainObject
    {
        private String _surname;

        public String Surname
        {
            get { return _surname; }
            set { Set(ref _surname, value); }
        }

        private String _firstname;

        public String Firstname
        {
            get { return _firstname; }
            set { Set(ref _firstname, value); }
        }

        private String _middlename;

        public String Middlename
        {
            get { return _middlename; }
            set { Set(ref _middlename, value); }
        }

        /// <summary>
        /// It is nullable, and a record without a birth date holds only the three name parts.
        /// </summary>
        private DateTime? _birthDate;

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { Set(ref _birthDate, value); }
        }
    }
}
