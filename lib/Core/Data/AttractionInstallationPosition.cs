/*
 * Keeps a place's name and address as two string properties, each backed by a private field and
 * written only through the inherited Set.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Место установки аттракционов (справочник модуля аттракционов): name and address.
    /// </summary>
    public class AttractionInstallationPosition : DomainObject
    {
        private String _name;
        private String _address;

        public String Name
        {
            get { return _name; }
            // The field goes by reference, so Set itself stores the new value; a plain assignment
            // would skip whatever Set does.
            set { Set(ref _name, value); }
        }

        public String Address
        {
            get { return _address; }
            set { Set(ref _address, value); }
        }
    }
}
