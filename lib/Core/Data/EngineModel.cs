/*
 * Holds one engine model: its name, its power in two units and its volume, with the volume kept as
 * free text rather than a number.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Модель двигателя of the dictionaries module, chosen for an application through its list.
    /// </summary>
    public class EngineModel : DomainObject
    {
        private Decimal? _enginePowerKW;
        private Decimal? _enginePowerLS;
        private String _engineVolume;
        /// <summary>
        /// Name is a plain auto-property, so unlike the three properties below, its writes do not
        /// go through Set.
        /// </summary>
        public String Name { get; set; }
        /// <summary>
        /// EnginePowerKW and EnginePowerLS are separate nullable decimals. Neither is computed from
        /// the other, and nothing here keeps them in step.
        /// </summary>
        public Decimal? EnginePowerKW
        {
            get { return _enginePowerKW; }
            set { Set(ref _enginePowerKW, value); }
        }

        public Decimal? EnginePowerLS
        {
            get { return _enginePowerLS; }
            set { Set(ref _enginePowerLS, value); }
        }

        public String EngineVolume
        {
            get { return _engineVolume; }
            set { Set(ref _engineVolume, value); }
        }
    }
}
