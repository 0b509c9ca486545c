// Stands in for the SMEV agent (the client of the interagency exchange system), which this
// program cannot reach: a request is recorded in the store of requests as sent, and its answer
// comes only when the exchange delivers it; payments are looked up in the store of GIS GMP
// payments by the payer's identity.
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.DAL.SMEV
{
    public class SMEVAgent
    {
        /// <summary>
        /// Sends a request to the FNS registry (EGRUL for a juridical, EGRIP for a physical
        /// person) and gives the recorded request.
        /// </summary>
        public SMEVQuestion FNSRequest(Boolean isUL, Int64 inspectorId, Int64? personId, String pguId, String inn, String ogrn, String ogrnip)
        {
            using (UnitOfWork context = new UnitOfWork(false))
            {
                SMEVQuestion question = new SMEVQuestion
                {
                    QuestionType = (Int32)SMEVQuestionTypeEnum.FNSRequest, IsUL = isUL, Inspector_Id = inspectorId, Person_Id = personId,
                    PguId = pguId, Inn = inn, Ogrn = isUL ? ogrn : ogrnip, QuestionDate = DateTime.Now,
                    IsGotResult = false, ShortResultText = "Запрос отправлен, ответ ожидается",
                };
                context.DbSet<SMEVQuestion>().Add(question);
                context.SaveChanges();
                return question;
            }
        }

        /// <summary>
        /// The request asking for the full extract; recorded the same way.
        /// </summary>
        public SMEVQuestion FNSRequestFull(Boolean isUL, Int64 inspectorId, Int64? personId, String pguId, String inn, String ogrn, String ogrnip, Boolean full)
        {
            return FNSRequest(isUL, inspectorId, personId, pguId, inn, ogrn, ogrnip);
        }

        /// <summary>
        /// The payments GIS GMP holds for the payer with that identity.
        /// </summary>
        public List<GISGMPPayment> RequestPayments(String payerIdentity, DateTime? from, DateTime? to, Boolean isPhysical, String note, ref SMEVQuestion question)
        {
            using (UnitOfWork context = new UnitOfWork(false))
                return context.DbSet<GISGMPPayment>().Where(x => x.PayerIdentity == payerIdentity).ToList();
        }
    }
}
