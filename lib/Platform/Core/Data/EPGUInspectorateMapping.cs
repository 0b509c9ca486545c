/*
 * Links an inspectorate, through its inherited Inspectorate_Id, to a code on the portal, with a
 * free note; both text fields raise change notifications.
 */
using System;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// Сопоставление территориального органа с его кодом на портале.
    /// </summary>
    public class EPGUInspectorateMapping : InspectorateDomainObject
    {
        private String _epguCode;
        private String _note;

        public String EPGUCode
        {
            get { return _epguCode; }
            set { Set(ref _epguCode, value); }
        }

        public String Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }
    }
}
