// Plain stand-in for SQL Server: no server is reached; each non-query command is kept, not run.
using System.Data.Common;
using Microsoft.EntityFrameworkCore.Diagnostics;

public class SqlServerStandIn : DbCommandInterceptor, IDbConnectionInterceptor
{
    public List<string> Commands { get; } = new();

    public ValueTask<InterceptionResult> ConnectionOpeningAsync(DbConnection connection, ConnectionEventData eventData, InterceptionResult result, CancellationToken cancellationToken = default)
        => ValueTask.FromResult(InterceptionResult.Suppress());

    public override ValueTask<InterceptionResult<int>> NonQueryExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
    {
        Commands.Add(command.CommandText + string.Concat(command.Parameters.Cast<DbParameter>().Select(p => $" {p.ParameterName}='{p.Value}'")));
        // Unlike SQL Server, the command never runs, and the caller always gets -1 affected rows.
        return ValueTask.FromResult(InterceptionResult<int>.SuppressWithResult(-1));
    }
}
