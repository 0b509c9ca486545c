/*
 * Reads the Kbk dictionary; GetKBKOnCode returns the first row whose Code equals the given text,
 * or null.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.GISGMP
{
    public class KbkDAO : AbstractDAO<Kbk>
    {
        public KbkDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public Kbk GetKBKOnCode(String code)
        {
            return Set.FirstOrDefault(x => x.Code == code);
        }
    }
}
