/*
 * Queries the USMT registry through SmevRegistryServer and records each query and its answer as a
 * saved USMTInformationMessage. The two public methods build the registry's query fields and a
 * readable request text. Send asks the registry, turns the answer into text and saves the message
 * at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using SmevRegistry;

namespace IS.GTNExpert.DAL.EPGU
{
    public class USMTInformationMessageDAO : AbstractDAO<USMTInformationMessage>
    {
        public USMTInformationMessageDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        private USMTInformationMessage Send(String requestType, String requestText, String registry, IDictionary<String, String> query, String pguId)
        {
            var message = new USMTInformationMessage { RequestType = requestType, RequestText = requestText, PguId = pguId, CreateDate = DateTime.Now };
            RegistryAnswer answer = new SmevRegistryServer().Ask(registry, query);
            // Only an error counts as no result; a not-found answer is still a result.
            message.IsGotResult = answer.Status != AnswerStatus.Error;
            message.ResultText = answer.Status == AnswerStatus.Found ? "Данные найдены" + Environment.NewLine + answer.Text
                : answer.Status == AnswerStatus.NotFound ? "Данные не найдены" : "Ошибка: " + answer.Text;
            message.ResultDate = DateTime.Now;
            // The message is saved before Send returns, so the caller gets it already stored.
            Create(message);
            _context.SaveChanges();
            return message;
        }

        /// <summary>
        /// Запрос в УСМТ по паспорту самоходной машины: identityDocument holds the serie, the
        /// number and the extra part of the serie.
        /// </summary>
        public USMTInformationMessage CreateQueryPSM(List<String> identityDocument, DateTime? issueDate, String departmentCode, String pguId)
        {
            // The extra part of the serie is appended after a space: "AB", "123", "C" give serie
            // "AB C" and number "123". Without a third entry the serie is just "AB", and with
            // fewer than two entries the number is null.
            String serie = ((identityDocument.ElementAtOrDefault(0) ?? "") + " " + (identityDocument.ElementAtOrDefault(2) ?? "")).Trim();
            String number = identityDocument.ElementAtOrDefault(1);
            // A null issueDate leaves the date in the request text empty.
            return Send("PSM", String.Format("ПСМ {0} {1} от {2:dd.MM.yyyy}", serie, number, issueDate), "Psm",
                new Dictionary<String, String> { { "psmSerie", serie }, { "psmNumber", number } }, pguId);
        }

        /// <summary>
        /// Запрос в УСМТ по лицу: paramList holds the surname, first name, middle name, the
        /// department code, the passport serie and number.
        /// </summary>
        public USMTInformationMessage CreateQueryPerson(List<String> paramList, DateTime? birthDate, DateTime? issueDate, Boolean writeIssueDate, String pguId)
        {
            // The first three entries, joined by spaces with blank ones skipped, form the owner,
            // the only field sent to the registry.
            String owner = String.Join(" ", paramList.Take(3).Where(p => !String.IsNullOrWhiteSpace(p)));
            return Send("Person", String.Format("{0}, {1:dd.MM.yyyy}", owner, birthDate), "Psm",
                new Dictionary<String, String> { { "owner", owner } }, pguId);
        }
    }
}
