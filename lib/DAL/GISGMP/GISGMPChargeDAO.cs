/*
 * Reads and builds charges and posts an application's waiting-for-payment status. CreateCharge
 * picks a row of the Kbk dictionary for the fee. It then takes the payer's data from the statement
 * or, failing that, from a stored application with the same PguId, reading name properties through
 * Text. SetStatusWaitForPayment opens its own unit of work and writes only when the charges list
 * shows a sent charge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.GISGMP
{
    public class GISGMPChargeDAO : AbstractDAO<GISGMPCharge>
    {
        public GISGMPChargeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// Gives the first charge whose BillSupplierBillID equals the given value, or null when
        /// none does.
        /// </summary>
        public GISGMPCharge GetByUIN(String uin)
        {
            return Set.FirstOrDefault(x => x.BillSupplierBillID == uin);
        }

        /// <summary>
        /// Returns the first named property whose value is neither null nor blank, trimmed. Names
        /// the object's type lacks are skipped, and null comes back when none has a value. Example:
        /// Surname "  " and LastName " K " give "K".
        /// </summary>
        private static String Text(Object item, params String[] names)
        {
            foreach (String name in names)
            {
                PropertyInfo property = item.GetType().GetProperty(name);
                Object value = property == null ? null : property.GetValue(item, null);
                if (value != null && !String.IsNullOrWhiteSpace(value.ToString()))
                    return value.ToString().Trim();
            }
            return null;
        }

        /// <summary>
        /// The stored application of that portal number, whatever its kind: a table whose rows
        /// have a PguId and a ServiceCode.
        /// </summary>
        private Object FindApplication(String pguId)
        {
            // Candidate tables are concrete DomainObject classes not named ...View that have a
            // String PguId and a ServiceCode. Each one costs a query, and they are tried until a
            // row matches.
            var types = typeof(GISGMPCharge).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && typeof(DomainObject).IsAssignableFrom(t)
                && !t.Name.EndsWith("View") && t.GetProperty("PguId") != null && t.GetProperty("PguId").PropertyType == typeof(String) && t.GetProperty("ServiceCode") != null);
            foreach (Type type in types)
            {
                ParameterExpression row = Expression.Parameter(type, "x");
                LambdaExpression samePguId = Expression.Lambda(Expression.Equal(Expression.Property(row, "PguId"), Expression.Constant(pguId)), row);
                IQueryable rows = _context.Context.Set(type);
                // Builds x => x.PguId == pguId for the runtime type and applies Queryable.Where
                // through the set's own provider.
                Object found = ((IQueryable<Object>)rows.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { type }, rows.Expression, Expression.Quote(samePguId))))
                    .FirstOrDefault();
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// A new charge (not yet stored) for the application: the payer from the application, the
        /// budget code and sum of the fee's service code (serviceCode), else of the application's
        /// kind, from the KBK dictionary, unless a price in rubles is given.
        /// </summary>
        public GISGMPCharge CreateCharge(IEPGUStatement statement, String serviceCode, Int32? price)
        {
            // Candidates are loaded and then ranked in memory. A row for serviceCode ranks 0, one
            // for the statement's ServiceCode ranks 1 and one with no ServiceCode ranks 2, with
            // ties going to the higher PaymentGroup_Id. With serviceCode null, only the last two
            // kinds can match.
            Kbk kbk = _context.DbSet<Kbk>().Where(x => x.ServiceCode == statement.ServiceCode || x.ServiceCode == null || (serviceCode != null && x.ServiceCode == serviceCode))
                .ToList().OrderBy(x => serviceCode != null && x.ServiceCode == serviceCode ? 0 : x.ServiceCode == null ? 2 : 1).ThenByDescending(x => x.PaymentGroup_Id).FirstOrDefault();
            // A list row (of the combined list) may not carry the applicant: the application itself does.
            Object applicant = IS.Core.Data.GISGMPHelper.GetEPGUStatementIdentity(statement, null, IS.Core.Data.RussianFederationCountryCode.Russia, null) != null
                ? statement : FindApplication(statement.PguId) ?? statement;
            String surname = Text(applicant, "Surname", "PhysicalSurname", "LastName");
            // Null without a surname; otherwise the surname, first name and middle name joined by
            // single spaces, leaving out missing parts.
            String personName = surname == null ? null : String.Join(" ", new[] { surname, Text(applicant, "FirstName", "PhysicalFirstname"), Text(applicant, "MiddleName", "PhysicalMiddlename", "Patronymic") }.Where(x => x != null));
            return new GISGMPCharge
            {
                PguId = statement.PguId,
                SrvCode = serviceCode,
                KBK = kbk == null ? null : kbk.Code,
                BillTotalAmount = price.HasValue ? price.Value * 100L : (kbk != null && kbk.Price.HasValue ? kbk.Price.Value * 100L : (Int64?)null),
                BillBillFor = kbk == null ? null : kbk.Name,
                BillBillDate = DateTime.Now,
                PayerName = Text(applicant, "PayerName", "JuridicalName", "OrganizationName", "FullName", "PersonFullName") ?? personName,
                PayerIdentifier = IS.Core.Data.GISGMPHelper.GetEPGUStatementIdentity(applicant, null, IS.Core.Data.RussianFederationCountryCode.Russia, null),
                Inspector_Id = Current.Inspector_Id,
                Inspectorate_Id = Current.Inspectorate_Id,
                ChangeStatusText = "Создано (не отправлено)"
            };
        }

        /// <summary>
        /// Gives the application the status 8 "Ожидает оплаты" again, once its charge is sent.
        /// </summary>
        public static void SetStatusWaitForPayment(String pguId, Int64? chargeId, Boolean send)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                // Nothing is written unless the application has a sent charge; when chargeId is
                // given, that sent charge must have this Id.
                if (!new GISGMPChargeViewDAO(unitOfWork).GetByPguId(pguId).Any(x => x.IsSended && (chargeId == null || x.Id == chargeId)))
                    return;
                // The send flag is kept as the status row's IsSended, saved through this method's
                // own unit of work.
                new EPGUStatementStatusDAO(unitOfWork).Add(new EPGUStatementStatus
                {
                    Object_Id = pguId,
                    StatusCode = 8,
                    StatusChangeDate = DateTime.Now,
                    Inspector = Current.Inspector_Id,
                    IsSended = send
                });
                unitOfWork.SaveChanges();
            }
        }
    }
}
