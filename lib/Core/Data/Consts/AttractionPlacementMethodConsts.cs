using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Способы размещения аттракционов.
    /// </summary>
    public static class AttractionPlacementMethodConsts
    {
        public const int Stationary = 1;
        public const int Mobile = 2;

        public static List<AttractionPlacementMethod> PlacementMethodList
        {
            get
            {
                return new List<AttractionPlacementMethod>
                {
                    new AttractionPlacementMethod { Number = Stationary, Name = "Стационарный" },
                    new AttractionPlacementMethod { Number = Mobile, Name = "Передвижной" },
                };
            }
        }
    }
}
