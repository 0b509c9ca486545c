using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Attraction
{
    /// <summary>
    /// Заводы-изготовители марок аттракционов.
    /// </summary>
    public class AttractionMarkOriginFactoryDAO : AbstractDAO<AttractionMarkOriginFactory>
    {
        public AttractionMarkOriginFactoryDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The factories of the mark.
        /// </summary>
        public List<AttractionMarkOriginFactory> Get(AttractionMark mark)
        {
            if (mark == null)
                return new List<AttractionMarkOriginFactory>();
            return Set.Where(x => x.AttractionMark_Id == mark.Id).ToList();
        }

        /// <summary>
        /// The link of the factory and the mark, or null.
        /// </summary>
        public AttractionMarkOriginFactory GetOnAttractionOriginFactoryAndAttractionMark(Int64 attractionOriginFactory_Id, Int64 attractionMark_Id)
        {
            return Set.FirstOrDefault(x => x.AttractionOriginFactory_Id == attractionOriginFactory_Id && x.AttractionMark_Id == attractionMark_Id);
        }
    }
}
