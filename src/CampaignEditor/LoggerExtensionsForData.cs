/*
 * Extension methods on a Serilog logger; the main one turns a SQLite command's text and parameters
 * into a single debug message.
 */
using System.Data.SQLite;
using System.Linq;
using System.Text;
using Serilog;

public static class LoggerExtensionsForData
{
    public static bool IsDebugEnabled( this ILogger logger )
    {
        return false;
    }

    public static void Debug( this ILogger logger, SQLiteCommand command )
    {
        // Builds nothing unless Verbose is enabled and both arguments are non-null.
        if ( logger is null
          || !logger.IsEnabled( Serilog.Events.LogEventLevel.Verbose )
          || command is null
           )
           
            return;
        try
        {
            var usage = new StringBuilder();
            usage.AppendLine( "SQL Trace Log" );
            usage.AppendLine( "SQL:" );
            usage.Append( command.CommandText );
            if ( command.Parameters.Count > 0 )
            {
                usage.AppendLine();
                usage.AppendLine( "Parameters:" );
                foreach ( SQLiteParameter p in command.Parameters )
                    usage.Append( $"{p.ParameterName}({p.DbType})={p.Value ?? "null"}|" );
                // Drops the trailing separator, so "@id(Int32)=5|" becomes "@id(Int32)=5".
                usage.Remove( usage.Length - 1, 1 );
            }
            // Resolves to the logger's own string overload, not this extension.
            logger.Debug( usage.ToString() );
        }
        catch
        {
        }
    }
}
