using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Способ размещения аттракциона: its number (kept in the application) and name.
    /// </summary>
    public class AttractionPlacementMethod
    {
        public Int32 Number { get; set; }

        public String Name { get; set; }
    }
}
