/*
 * Turns a kind's applications into register rows by reflection, so one generic method serves every
 * kind whose row type shares property names with it. Build filters the kind's applications by
 * period and inspectorate. It then loads, once for all of them, their status histories, the status
 * types' order numbers, the inspectors' initials and the current region's service names. Each row
 * first receives every same-named application property its type accepts, then the derived person,
 * machine, service and status columns. Get, Set and Join reach all properties by name, and Set
 * skips names the row type lacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Builds the rows of a kind's register (its ...ReportView): the kind's applications of the
    /// period and inspectorate, the columns the row shares by name with the application, the
    /// machines of a checkup, the applicant, the service, and what the statuses recorded (refusal, completion and the
    /// inspectors who set them).
    /// </summary>
    public static class EPGUReportRowBuilder
    {
        /// <summary>
        /// Status order numbers: taken into consideration, invitation, service done, refusal.
        /// </summary>
        private const Int32 ConsiderationOrder = 3;
        private const Int32 InvitationOrder = 6;
        private const Int32 DoneOrder = 8;
        private const Int32 RefusalOrder = 10;

        public static List<TRow> Build<TKind, TRow>(UnitOfWorkBase context, Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate)
            where TKind : DomainObject
            where TRow : new()
        {
            // The filter and sort read properties through Get's reflection, so they run in memory
            // after ToList loads the whole table; Id orders applications of the same date.
            List<TKind> statements = context.DbSet<TKind>().ToList()
                .Where(x => InPeriod(Get(x, "StatementDate") as DateTime?, beginDate, endDate) && OfInspectorate(context, x, inspectorate_Id))
                .OrderBy(x => Get(x, "StatementDate") as DateTime?).ThenBy(x => x.Id).ToList();

            List<String> pguIds = statements.Select(x => Get(x, "PguId") as String).Where(x => x != null).ToList();
            // Each history is sorted by change date with Id breaking ties, so First and Last below
            // give the earliest and latest status.
            Dictionary<String, List<EPGUStatementStatus>> statuses = context.DbSet<EPGUStatementStatus>().Where(x => pguIds.Contains(x.Object_Id)).ToList()
                .GroupBy(x => x.Object_Id).ToDictionary(x => x.Key, x => x.OrderBy(s => s.StatusChangeDate).ThenBy(s => s.Id).ToList());
            // A status's StatusCode is a status type Id; this maps it to the OrderNumber that the
            // order constants are compared with.
            Dictionary<Int64, Int32?> orders = context.DbSet<EPGUStatementStatusType>().ToList().ToDictionary(x => x.Id, x => x.OrderNumber);
            Dictionary<Int64, String> inspectors = context.DbSet<Inspector>().ToList().ToDictionary(x => x.Id, x => x.InitialsName);
            Int64 regionCode = Current.RegionCode;
            // Taking the first name per code keeps ToDictionary from throwing when the region has
            // two types with one code.
            Dictionary<String, String> services = context.DbSet<EPGUServiceType>().Where(x => x.RegionCode == regionCode).ToList()
                .GroupBy(x => x.ServiceCode).ToDictionary(x => x.Key, x => x.First().Name);

            List<TRow> rows = new List<TRow>();
            foreach (TKind statement in statements)
            {
                TRow row = new TRow();
                // Id is left out so the row keeps its own; a property is copied only when the
                // application has one of the same name whose type the row's property accepts.
                foreach (PropertyInfo target in typeof(TRow).GetProperties().Where(p => p.CanWrite && p.Name != "Id"))
                {
                    PropertyInfo source = typeof(TKind).GetProperty(target.Name);
                    if (source != null && target.PropertyType.IsAssignableFrom(source.PropertyType))
                        target.SetValue(row, source.GetValue(statement));
                }
                // An application without a Boolean IsPhysical, or with it null, counts as a
                // physical person; with it false, the address and contacts come from the Juridical
                // properties, e.g. JuridicalCity.
                Boolean isPhysical = !(Get(statement, "IsPhysical") is Boolean) || (Boolean)Get(statement, "IsPhysical");
                String prefix = isPhysical ? "Physical" : "Juridical";
                Set(row, "PersonName", isPhysical ? Join(" ", statement, "PhysicalSurname", "PhysicalFirstname", "PhysicalMiddlename") : Get(statement, "JuridicalName") as String);
                // Join drops blank parts: Index "101", Region null and City "X" give "101, X", and
                // an all-blank address gives null.
                Set(row, "PersonAddress", Join(", ", statement, prefix + "Index", prefix + "Region", prefix + "RegionDistrict", prefix + "City", prefix + "Village", prefix + "Street", prefix + "HouseNumber", prefix + "Building", prefix + "ApartmentNumber"));
                Set(row, "Phone", Get(statement, prefix + "Phone") as String);
                Set(row, "Email", Get(statement, prefix + "Email") as String);
                Set(row, "EmpoweredName", Join(" ", statement, "EmpoweredSurname", "EmpoweredFirstname", "EmpoweredMiddlename"));
                // A checkup application keeps its machines in EPGUCheckupCars: their marks and
                // numbers, '#' between the machines, which the register puts on lines of their own.
                EPGUCarCheckupStatement checkup = statement as EPGUCarCheckupStatement;
                if (checkup != null)
                {
                    // Ordering by DocIndex keeps Mark and Grz aligned, the n-th part of each
                    // belonging to the same machine.
                    List<EPGUCheckupCar> cars = checkup.EPGUCheckupCar.OrderBy(c => c.DocIndex).ToList();
                    Set(row, "Mark", String.Join("#", cars.Select(c => c.Mark)));
                    Set(row, "Grz", String.Join("#", cars.Select(c => c.Grz)));
                }
                String serviceCode = Get(statement, "ServiceCode") as String;
                String serviceName;
                if (serviceCode != null && services.TryGetValue(serviceCode, out serviceName))
                    Set(row, "ServiceCodeName", serviceName);

                List<EPGUStatementStatus> history;
                String pguId = Get(statement, "PguId") as String;
                if (pguId != null && statuses.TryGetValue(pguId, out history))
                {
                    // order is null for a status without a code or with an unknown type, so such a
                    // status matches none of the four lookups.
                    Func<EPGUStatementStatus, Int32?> order = s => s.StatusCode.HasValue && orders.ContainsKey(s.StatusCode.Value) ? orders[s.StatusCode.Value] : null;
                    Func<EPGUStatementStatus, String> inspector = s => s != null && s.Inspector.HasValue && inspectors.ContainsKey(s.Inspector.Value) ? inspectors[s.Inspector.Value] : null;
                    // Each lookup takes the latest status of its kind, so a refusal set twice
                    // reports the second one's date, note and inspector.
                    EPGUStatementStatus consideration = history.LastOrDefault(s => order(s) == ConsiderationOrder);
                    EPGUStatementStatus invitation = history.LastOrDefault(s => order(s) == InvitationOrder);
                    EPGUStatementStatus done = history.LastOrDefault(s => order(s) == DoneOrder);
                    EPGUStatementStatus refusal = history.LastOrDefault(s => order(s) == RefusalOrder);
                    // A history here always holds at least one status; InspectorName goes to the
                    // latest status's inspector, InspectorName1 to the earliest's.
                    Set(row, "InspectorName", inspector(history.Last()));
                    Set(row, "InspectorName1", inspector(history.First()));
                    Set(row, "InspectorName3", inspector(consideration));
                    Set(row, "InspectorName4", inspector(invitation));
                    Set(row, "InspectorName6", inspector(done));
                    Set(row, "InspectorName7", inspector(refusal));
                    if (done != null)
                        Set(row, "OperationDate", (DateTime?)done.StatusChangeDate);
                    if (refusal != null)
                    {
                        Set(row, "RejectDate", (DateTime?)refusal.StatusChangeDate);
                        Set(row, "RejectNote", refusal.Note);
                    }
                }
                rows.Add(row);
            }
            return rows;
        }

        private static Boolean InPeriod(DateTime? date, DateTime? beginDate, DateTime? endDate)
        {
            // Ends compare by whole days: beginDate's time is dropped and endDate covers all of
            // its day, so an end of noon on day D admits D at 23:59 but not D+1 at 00:00. An
            // application without a date fails when either end is set.
            if (beginDate.HasValue && (!date.HasValue || date.Value < beginDate.Value.Date))
                return false;
            if (endDate.HasValue && (!date.HasValue || date.Value >= endDate.Value.Date.AddDays(1)))
                return false;
            return true;
        }

        /// <summary>
        /// The kinds keep their inspectorate as its Id (Inspectorate_Id) or as its code (Inspectorate).
        /// </summary>
        private static Boolean OfInspectorate(UnitOfWorkBase context, Object statement, Int64? inspectorate_Id)
        {
            // With no inspectorate given every application passes; a kind with neither property,
            // or an Id not found, fails.
            if (!inspectorate_Id.HasValue)
                return true;
            Object id = Get(statement, "Inspectorate_Id");
            if (id is Int64)
                return (Int64)id == inspectorate_Id.Value;
            Object code = Get(statement, "Inspectorate");
            Inspectorate inspectorate = context.DbSet<Inspectorate>().Find(inspectorate_Id.Value);
            return code is Int32 && inspectorate != null && (Int32)code == inspectorate.Code;
        }

        private static Object Get(Object item, String name)
        {
            PropertyInfo property = item.GetType().GetProperty(name);
            return property == null ? null : property.GetValue(item);
        }

        private static void Set(Object row, String name, Object value)
        {
            PropertyInfo property = row.GetType().GetProperty(name);
            if (property != null && property.CanWrite)
                property.SetValue(row, value);
        }

        private static String Join(String separator, Object item, params String[] names)
        {
            String joined = String.Join(separator, names.Select(n => Get(item, n) as String).Where(v => !String.IsNullOrWhiteSpace(v)));
            return joined.Length == 0 ? null : joined;
        }
    }
}
