using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Text.RegularExpressions;

namespace IS.GTNExpert.Platform.DAL.Common
{
    /// <summary>
    /// The MySQL provider writes StartsWith, EndsWith and Contains of a variable as a LIKE whose
    /// pattern holds the parameter's name as text ('p__linq__0%'), which finds nothing: the
    /// pattern is made from the parameter's value instead.
    /// </summary>
    public class LikeParameterInterceptor : IDbCommandInterceptor
    {
        private static readonly Regex Pattern = new Regex(@"LIKE '(%?)(p__linq__\d+)(%?)'");

        private static void Rewrite(DbCommand command)
        {
            command.CommandText = Pattern.Replace(command.CommandText, "LIKE CONCAT('$1', @$2, '$3')");
        }

        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            Rewrite(command);
        }

        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            Rewrite(command);
        }

        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            Rewrite(command);
        }

        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
        }

        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
        }

        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
        }
    }
}
