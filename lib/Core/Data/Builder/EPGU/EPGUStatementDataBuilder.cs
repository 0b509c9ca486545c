using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.Core.Data.Builder.EPGU
{
    /// <summary>
    /// Builds the rows of the combined list from the tables of the application kinds: each kind
    /// that is part of the program gives its rows, with the columns its table has (a kind that is
    /// not there gives none, a column it lacks stays empty).
    /// </summary>
    public class EPGUStatementDataBuilder
    {
        /// <summary>
        /// The entity of each application kind.
        /// </summary>
        private static readonly String[] KindNames =
        {
            "EPGUCarRegistrationStatement", "EPGUCarCheckupStatement", "EPGUMortgageStatement", "EPGUCertificateIssueStatement",
            "EPGUTimeResolutionIssueStatement", "EPGUTempCertificateIssueStatement", "EPGUEducationLicenseStatement",
            "EPGUTechnicalEstimation", "EPGUPretentionComission", "EPGUIssueBlankToManufacturer", "EPGUAttractionStatement",
        };

        /// <summary>
        /// The columns taken from a kind's table under the same name, when it has them.
        /// </summary>
        private static readonly String[] Columns = { "PguId", "ServiceCode", "StatementDate", "Inspectorate_Id", "Inspectorate", "NotFromPortal", "RequestId", "IsPhysical", "MFC" };

        private static readonly MethodInfo RowsOfKind = typeof(EPGUStatementDataBuilder).GetMethod("Rows", BindingFlags.NonPublic | BindingFlags.Static);

        public List<EPGUStatementView> Build(UnitOfWorkBase context)
        {
            List<EPGUStatementView> rows = new List<EPGUStatementView>();
            foreach (String name in KindNames)
            {
                Type kind = typeof(EPGUStatementView).Assembly.GetType("IS.GTNExpert.Core.Data." + name);
                if (kind == null || !typeof(DomainObject).IsAssignableFrom(kind))
                    continue;
                rows.AddRange((IEnumerable<EPGUStatementView>)RowsOfKind.MakeGenericMethod(kind).Invoke(null, new Object[] { context }));
            }
            return rows;
        }

        private static List<EPGUStatementView> Rows<T>(UnitOfWorkBase context) where T : class
        {
            ParameterExpression x = Expression.Parameter(typeof(T), "x");
            List<MemberBinding> bindings = new List<MemberBinding> { Bind("Id", x) };
            foreach (String column in Columns)
            {
                MemberBinding binding = Bind(column, x);
                if (binding != null)
                    bindings.Add(binding);
            }
            MemberBinding fullName = BindFullName(x);
            if (fullName != null)
                bindings.Add(fullName);
            MemberBinding empoweredFullName = BindJoined("EmpoweredFullName", x, new[] { "EmpoweredSurname", "EmpoweredFirstname", "EmpoweredMiddlename" }, "EmpoweredJuridicalName");
            if (empoweredFullName != null)
                bindings.Add(empoweredFullName);
            MemberBinding fullAddress = BindFullAddress(x);
            if (fullAddress != null)
                bindings.Add(fullAddress);
            var select = Expression.Lambda<Func<T, EPGUStatementView>>(Expression.MemberInit(Expression.New(typeof(EPGUStatementView)), bindings), x);
            List<EPGUStatementView> rows = context.DbSet<T>().Select(select).ToList();
            foreach (EPGUStatementView row in rows)
            {
                row.FullName = row.FullName == null ? null : row.FullName.Trim();
                row.EmpoweredFullName = String.IsNullOrWhiteSpace(row.EmpoweredFullName) ? null : row.EmpoweredFullName.Trim();
            }
            return rows;
        }

        /// <summary>
        /// The applicant's name: the person's surname, first name and middle name, or the
        /// organisation's name, from the columns the kind keeps them in.
        /// </summary>
        private static MemberBinding BindFullName(ParameterExpression x)
        {
            PropertyInfo target = typeof(EPGUStatementView).GetProperty("FullName");
            MethodInfo concat = typeof(String).GetMethod("Concat", new[] { typeof(String), typeof(String) });
            Expression name = null;
            foreach (String column in new[] { "PhysicalSurname", "PhysicalFirstname", "PhysicalMiddlename" })
            {
                PropertyInfo source = x.Type.GetProperty(column);
                if (source == null || source.PropertyType != typeof(String))
                    continue;
                Expression part = Expression.Coalesce(Expression.Property(x, source), Expression.Constant(""));
                name = name == null ? part : Expression.Add(Expression.Add(name, Expression.Constant(" "), concat), part, concat);
            }
            PropertyInfo juridical = x.Type.GetProperty("JuridicalName");
            if (juridical != null && juridical.PropertyType == typeof(String))
            {
                Expression isPhysical = IsPhysical(x);
                if (name == null)
                    name = Expression.Property(x, juridical);
                else if (isPhysical != null)
                    name = Expression.Condition(isPhysical, name, Expression.Property(x, juridical));
            }
            return name == null ? null : Expression.Bind(target, name);
        }

        /// <summary>
        /// The target from the kind's columns joined by spaces (those it has), or else from the
        /// fallback column.
        /// </summary>
        private static MemberBinding BindJoined(String targetName, ParameterExpression x, String[] columns, String fallback)
        {
            PropertyInfo target = typeof(EPGUStatementView).GetProperty(targetName);
            MethodInfo concat = typeof(String).GetMethod("Concat", new[] { typeof(String), typeof(String) });
            Expression value = null;
            foreach (String column in columns)
            {
                PropertyInfo source = x.Type.GetProperty(column);
                if (source == null || source.PropertyType != typeof(String))
                    continue;
                Expression part = Expression.Coalesce(Expression.Property(x, source), Expression.Constant(""));
                value = value == null ? part : Expression.Add(Expression.Add(value, Expression.Constant(" "), concat), part, concat);
            }
            PropertyInfo other = x.Type.GetProperty(fallback);
            if (value == null && other != null && other.PropertyType == typeof(String))
                value = Expression.Property(x, other);
            return value == null ? null : Expression.Bind(target, value);
        }

        /// <summary>
        /// The applicant's address: the person's address of a physical applicant, else the
        /// organisation's, from the columns the kind keeps them in.
        /// </summary>
        private static MemberBinding BindFullAddress(ParameterExpression x)
        {
            PropertyInfo target = typeof(EPGUStatementView).GetProperty("FullAddress");
            PropertyInfo physical = x.Type.GetProperty("PhysicalAddressString");
            PropertyInfo juridical = x.Type.GetProperty("JuridicalAddressString");
            Expression isPhysical = IsPhysical(x);
            if (physical != null && juridical != null && isPhysical != null)
                return Expression.Bind(target, Expression.Condition(isPhysical, Expression.Property(x, physical), Expression.Property(x, juridical)));
            PropertyInfo source = physical ?? juridical;
            return source == null ? null : Expression.Bind(target, Expression.Property(x, source));
        }

        /// <summary>
        /// Whether the applicant is a person, from the kind's flag; null when the kind has none.
        /// </summary>
        private static Expression IsPhysical(ParameterExpression x)
        {
            PropertyInfo isPhysical = x.Type.GetProperty("IsPhysical");
            if (isPhysical == null)
                return null;
            return isPhysical.PropertyType == typeof(Boolean)
                ? (Expression)Expression.Property(x, isPhysical)
                : Expression.Equal(Expression.Property(x, isPhysical), Expression.Constant(true, isPhysical.PropertyType));
        }

        private static MemberBinding Bind(String column, ParameterExpression x)
        {
            PropertyInfo source = x.Type.GetProperty(column);
            PropertyInfo target = typeof(EPGUStatementView).GetProperty(column);
            if (source == null || !source.CanRead)
                return null;
            Type sourceType = Nullable.GetUnderlyingType(source.PropertyType) ?? source.PropertyType;
            Type targetType = Nullable.GetUnderlyingType(target.PropertyType) ?? target.PropertyType;
            if (sourceType != targetType)
                return null;
            Expression value = Expression.Property(x, source);
            if (source.PropertyType != target.PropertyType)
            {
                // A nullable flag of the kind shows as not set (false) where the row has a plain one.
                value = target.PropertyType.IsValueType && Nullable.GetUnderlyingType(target.PropertyType) == null
                    ? (Expression)Expression.Coalesce(value, Expression.Default(target.PropertyType))
                    : Expression.Convert(value, target.PropertyType);
            }
            return Expression.Bind(target, value);
        }
    }
}
