/*
 * Runs one SQL call against the PostgreSQL database named by the "Questionnaire" connection string
 * and returns the result rows. Arguments are bound by position, so callers write @p0, @p1 and so
 * on.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace Questionnaire.BusinessService
{
    internal static class Db
    {
        /// <summary>
        /// 执行SQL, 参数依次为@p0、@p1…
        /// </summary>
        internal static DataRow[] Query(string sql, params object[] args)
        {
            var adapter = new NpgsqlDataAdapter(sql, ConfigurationManager.ConnectionStrings["Questionnaire"].ConnectionString);
            for (var i = 0; i < args.Length; i++)
            {
                // Parameter i is named "p" + i, which is the name the @pi placeholder refers to.
                adapter.SelectCommand.Parameters.AddWithValue("p" + i, args[i]);
            }
            var table = new DataTable();
            adapter.Fill(table);
            return table.Select();
        }
    }
}
