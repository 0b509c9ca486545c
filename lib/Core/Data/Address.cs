/*
 * Holds an address both as separate parts and as stored one-line forms, each set through the base
 * Set helper. The FullAddress and FullAddressNotIndex getters return their stored value when it is
 * not null. Otherwise they join the non-blank parts with commas in a fixed order. ToString returns
 * FullAddress when it is non-empty and otherwise builds the same join.
 */
using System;
using System.Linq;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Адрес: its parts and the full line.
    /// </summary>
    public class Address : DomainObject
    {
        private String _fullAddressNotIndex;
        private String _cityDistrict;
        private String _zipCode;
        private String _regionName;
        private String _regionDistrict;
        private String _city;
        private String _village;
        private String _street;
        private String _houseNumber;
        private String _building;
        private String _apartmentNumber;
        private String _fullAddress;

        public String ZipCode
        {
            get { return _zipCode; }
            set { Set(ref _zipCode, value); }
        }

        public String RegionName
        {
            get { return _regionName; }
            set { Set(ref _regionName, value); }
        }

        public String RegionDistrict
        {
            get { return _regionDistrict; }
            set { Set(ref _regionDistrict, value); }
        }

        public String City
        {
            get { return _city; }
            set { Set(ref _city, value); }
        }

        public String Village
        {
            get { return _village; }
            set { Set(ref _village, value); }
        }

        public String Street
        {
            get { return _street; }
            set { Set(ref _street, value); }
        }

        public String HouseNumber
        {
            get { return _houseNumber; }
            set { Set(ref _houseNumber, value); }
        }

        public String Building
        {
            get { return _building; }
            set { Set(ref _building, value); }
        }

        public String ApartmentNumber
        {
            get { return _apartmentNumber; }
            set { Set(ref _apartmentNumber, value); }
        }

        /// <summary>
        /// The address as one line; made from its parts when not given.
        /// </summary>
        public String FullAddress
        {
            // The ?? operator tests only for null, so a stored empty or blank value is returned as
            // is. With zip 111111, city A, street B and the rest null or blank, the result is
            // "111111, A, B".
            get { return _fullAddress ?? String.Join(", ", new[] { ZipCode, RegionName, RegionDistrict, City, Village, Street, HouseNumber, Building, ApartmentNumber }.Where(x => !String.IsNullOrWhiteSpace(x))); }
            set { Set(ref _fullAddress, value); }
        }

        /// <summary>
        /// The address in one line: the full address when it is kept, else its parts in order.
        /// </summary>
        public override String ToString()
        {
            // A stored empty FullAddress falls through to the join below, which matches the
            // getter's join; a stored value of only whitespace is returned unchanged.
            if (!String.IsNullOrEmpty(FullAddress))
                return FullAddress;
            return String.Join(", ", new[] { ZipCode, RegionName, RegionDistrict, City, Village, Street, HouseNumber, Building, ApartmentNumber }
                .Where(x => !String.IsNullOrWhiteSpace(x)));
        }
        /// <summary>
        /// The address as one line without its index; made from its parts when not given.
        /// </summary>
        public String FullAddressNotIndex
        {
            // Uses the same join but starts at RegionName, so the zip code is left out: the
            // earlier example gives "A, B".
            get { return _fullAddressNotIndex ?? String.Join(", ", new[] { RegionName, RegionDistrict, City, Village, Street, HouseNumber, Building, ApartmentNumber }.Where(x => !String.IsNullOrWhiteSpace(x))); }
            set { Set(ref _fullAddressNotIndex, value); }
        }

        /// <summary>
        /// CityDistrict takes part in none of the joined lines.
        /// </summary>
        public String CityDistrict
        {
            get { return _cityDistrict; }
            set { Set(ref _cityDistrict, value); }
        }
    }
}
