using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU.Helper
{
    public static class EPGUHelper
    {
        /// <summary>
        /// Whether an application of this kind takes one charge only: its fees (the KBK
        /// dictionary) fall into a single payment group.
        /// </summary>
        public static Boolean CheckCreateOneCharge(String serviceCode)
        {
            using (var unitOfWork = new UnitOfWork(true))
                return unitOfWork.DbSet<Kbk>().Where(x => x.ServiceCode == serviceCode).Select(x => x.PaymentGroup_Id).Distinct().Count() == 1;
        }

        /// <summary>
        /// The categories an application asks for, in the order of the certificate (A I ... F).
        /// </summary>
        public static List<String> ConvertBoolCaterogiesToList(CheckCategoryEPGUArgument arg)
        {
            var categories = new List<String>();
            if (arg.AI) categories.Add("AI");
            if (arg.AII) categories.Add("AII");
            if (arg.AIII) categories.Add("AIII");
            if (arg.AIV) categories.Add("AIV");
            if (arg.B) categories.Add("B");
            if (arg.C) categories.Add("C");
            if (arg.D) categories.Add("D");
            if (arg.E) categories.Add("E");
            if (arg.F) categories.Add("F");
            return categories;
        }
    }
}
