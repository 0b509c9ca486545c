/*
 * Records one issued PSM blank and links it to its manufacturer's statement through a non-nullable
 * Int64 key, plus a navigation that names that key with [ForeignKey]. Because the key cannot be
 * null, Entity Framework treats the link as required, so every stored blank belongs to exactly one
 * statement.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Бланк ПСМ, выданный по заявлению изготовителя: its series, number and a note.
    /// </summary>
    public class EPGUIssueBlankToManufacturerPSM : DomainObject
    {
        private String _serie;
        private String _number;
        private String _notation;
        private Int64 _epguIssueBlankToManufacturerId;
        private EPGUIssueBlankToManufacturer _epguIssueBlankToManufacturer;

        /// <summary>
        /// The empty constructor lets the type be created without arguments, as object initialisers
        /// and Entity Framework materialisation do.
        /// </summary>
        public EPGUIssueBlankToManufacturerPSM()
        {
        }

        /// <summary>
        /// This constructor writes the backing fields directly, so none of the values passes
        /// through Set the way a later property assignment does. The key and the navigation are
        /// taken as given and not checked against each other.
        /// </summary>
        public EPGUIssueBlankToManufacturerPSM(String serie, String number, String notation, Int64 epguIssueBlankToManufacturerId, EPGUIssueBlankToManufacturer epguIssueBlankToManufacturer)
        {
            _serie = serie;
            _number = number;
            _notation = notation;
            _epguIssueBlankToManufacturerId = epguIssueBlankToManufacturerId;
            _epguIssueBlankToManufacturer = epguIssueBlankToManufacturer;
        }

        public String Serie
        {
            get { return _serie; }
            set { Set(ref _serie, value); }
        }

        public String Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public String Notation
        {
            get { return _notation; }
            set { Set(ref _notation, value); }
        }

        public Int64 EPGUIssueBlankToManufacturerId
        {
            get { return _epguIssueBlankToManufacturerId; }
            set { Set(ref _epguIssueBlankToManufacturerId, value); }
        }

        [ForeignKey("EPGUIssueBlankToManufacturerId")]
        public virtual EPGUIssueBlankToManufacturer EPGUIssueBlankToManufacturer
        {
            get { return _epguIssueBlankToManufacturer; }
            set { Set(ref _epguIssueBlankToManufacturer, value); }
        }
    }
}
