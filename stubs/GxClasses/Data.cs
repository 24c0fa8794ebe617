/*
 * Stand-in for the runtime's data layer on MariaDB through MySqlConnector. A data store is a named
 * connection string of the config file ("Default", "SOF"; "SC3" shares Default's when it has none).
 * A provider runs a helper's cursors: it binds the parameters through setParameters, reads the
 * rows, and hands each row to getResults to fill the caller's buffers. The Default store's SQL is
 * written in SQL Server's dialect, and is rewritten for MariaDB when it runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using MySqlConnector;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		string Name { get; }
		void Close( );
	}
}

namespace GeneXus.Data.ADO
{
	/// <summary>One named data store of a context, with its connection, opened when first used.</summary>
	public class GxDataStore : IGxDataStore
	{
		MySqlConnection connection;

		public GxDataStore( string name )
		{
			Name = name;
		}

		public string Name { get; private set; }

		/// <summary>True when the store runs SQL Server's dialect (Default and stores sharing it).</summary>
		public bool SqlServerDialect
		{
			get { return !Name.Equals("SOF", StringComparison.OrdinalIgnoreCase); }
		}

		public MySqlConnection Connection
		{
			get
			{
				if ( connection == null )
				{
					ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[Name];
					if ( settings == null && Name.Equals("SC3", StringComparison.OrdinalIgnoreCase) )
						settings = ConfigurationManager.ConnectionStrings["Default"];
					if ( settings == null )
						throw new InvalidOperationException("No connection string for data store " + Name);
					connection = new MySqlConnection(settings.ConnectionString);
					connection.Open();
				}
				return connection;
			}
		}

		public void Close( )
		{
			if ( connection != null )
			{
				connection.Dispose();
				connection = null;
			}
		}
	}
}

namespace GeneXus.Data.NTier
{
	public static class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
			context.GetDataStore("Default");
		}
	}

	[Flags]
	public enum GxErrorMask
	{
		GX_NOMASK = 0,
		GX_MASKLOOPLOCK = 4,
	}

	public enum GxCacheFrequency
	{
		OFF = 0,
	}

	public interface IFieldGetter
	{
		string getVarchar( int column );
		string getLongVarchar( int column );
		long getLong( int column );
		short getShort( int column );
		bool getBool( int column );
		decimal getDecimal( int column );
		DateTime getGXDate( int column );
		DateTime getGXDateTime( int column );
		string getString( int column, int length );
		bool wasNull( int column );
	}

	public interface IFieldSetter
	{
		void SetParameter( int position, object value );
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter rslt, object[] buf );
		void setParameters( int cursor, IFieldSetter stmt, object[] parms );
	}

	/// <summary>A helper whose cursors' SQL depends on the values given to dynParam: it gives
	/// {the SQL, short[] a flag a parameter, 1 when the SQL uses it}.</summary>
	public interface IDynamicDataStoreHelper
	{
		object[] getDynamicStatement( int cursor, IGxContext context, object[] dynConstraints );
	}

	public class DataStoreHelperBase
	{
	}

	/// <summary>A cursor's SQL and its parameters: each parameter is {name, type, size, scale};
	/// a name with @ is bound by name, one without by position (?).</summary>
	public class CursorDef
	{
		public CursorDef( string name, string sql, bool generic, GxErrorMask errorMask, bool hasNested, IDataStoreHelper parent, object[] parameters, int fetchSize, GxCacheFrequency cacheFrequency, bool blobs, bool forFirst )
		{
			Name = name;
			Sql = sql;
			Parameters = parameters;
		}

		public string Name { get; private set; }
		public string Sql { get; private set; }
		public object[] Parameters { get; private set; }
	}

	public interface ICursor
	{
		CursorDef Definition { get; }
	}

	public abstract class Cursor : ICursor
	{
		protected Cursor( CursorDef def )
		{
			Definition = def;
		}

		public CursorDef Definition { get; private set; }
	}

	/// <summary>A cursor whose rows are read one by one.</summary>
	public class ForEachCursor : Cursor
	{
		public ForEachCursor( CursorDef def ) : base(def)
		{
		}
	}

	public interface IDataStoreProvider
	{
		void dynParam( int cursor, object[] constraints );
		void execute( int cursor );
		void execute( int cursor, object[] parms );
		void readNext( int cursor );
		int getStatus( int cursor );
		void close( int cursor );
	}

	/// <summary>Runs a helper's cursors on the data store that the helper names (its
	/// getDataStoreName(), Default when it has none). A cursor's rows are all read when it is
	/// executed, so that nested procedures can use the same connection while it is open; status
	/// 101 means no more rows.</summary>
	public class DataStoreProvider : IDataStoreProvider
	{
		public const int EndOfCursor = 101;
		readonly IGxContext context;
		readonly IDataStoreHelper helper;
		readonly object[][] buffers;
		readonly ICursor[] cursors;
		readonly GxDataStore dataStore;
		readonly List<object[]>[] rows;
		readonly int[] positions;
		readonly object[][] constraints;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			rows = new List<object[]>[cursors.Length];
			positions = new int[cursors.Length];
			constraints = new object[cursors.Length][];
			var nameMethod = helper.GetType().GetMethod("getDataStoreName", Type.EmptyTypes);
			string storeName = nameMethod == null ? "Default" : (string)nameMethod.Invoke(helper, null);
			dataStore = (GxDataStore)context.GetDataStore(storeName);
		}

		/// <summary>Keeps the values ({values, types}) that the cursor's SQL is built from.</summary>
		public void dynParam( int cursor, object[] constraints )
		{
			this.constraints[cursor] = (object[])constraints[0];
		}

		public void execute( int cursor )
		{
			execute(cursor, new object[0]);
		}

		public void execute( int cursor, object[] parms )
		{
			CursorDef def = cursors[cursor].Definition;
			using ( MySqlCommand command = dataStore.Connection.CreateCommand() )
			{
				string sql = def.Sql;
				short[] used = null;
				if ( constraints[cursor] != null )
				{
					object[] statement = ((IDynamicDataStoreHelper)helper).getDynamicStatement(cursor, context, constraints[cursor]);
					sql = (string)statement[0];
					used = (short[])statement[1];
				}
				command.CommandText = dataStore.SqlServerDialect ? SqlDialect.ToMariaDb(sql) : sql;
				for ( int i = 0; i < def.Parameters.Length; i++ )
				{
					string name = (string)((object[])def.Parameters[i])[0];
					if ( !name.StartsWith("@") )
						command.Parameters.Add(new MySqlParameter(null, null));
					else if ( (used == null || used[i] != 0) && !command.Parameters.Contains(name) )
						command.Parameters.Add(new MySqlParameter(name, null));
				}
				helper.setParameters(cursor, new FieldSetter(command, def.Parameters), parms);
				List<object[]> read = new List<object[]>();
				using ( MySqlDataReader reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						object[] row = new object[reader.FieldCount];
						reader.GetValues(row);
						read.Add(row);
					}
				}
				rows[cursor] = read;
			}
			positions[cursor] = -1;
			readNext(cursor);
		}

		public void readNext( int cursor )
		{
			positions[cursor]++;
			if ( positions[cursor] < rows[cursor].Count )
				helper.getResults(cursor, new FieldGetter(rows[cursor][positions[cursor]]), buffers[cursor]);
		}

		public int getStatus( int cursor )
		{
			return rows[cursor] != null && positions[cursor] < rows[cursor].Count ? 0 : EndOfCursor;
		}

		public void close( int cursor )
		{
			rows[cursor] = null;
		}
	}

	/// <summary>Rewrites SQL Server's dialect for MariaDB: [name] to `name`, TOP n to LIMIT n,
	/// WITH (NOLOCK) dropped, STRING_ESCAPE(x, 'json') to the JSON-quoted text without its quotes.</summary>
	public static class SqlDialect
	{
		public static string ToMariaDb( string sql )
		{
			sql = Regex.Replace(sql, @"\[([^\]]+)\]", "`$1`");
			sql = Regex.Replace(sql, @"\s+WITH\s*\(\s*NOLOCK\s*\)", "", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"'%' \+ (@\w+)", "CONCAT('%', $1)");
			sql = Regex.Replace(sql, @"STRING_ESCAPE\(([^,()]+),\s*'json'\)", "SUBSTRING(JSON_QUOTE($1), 2, CHAR_LENGTH(JSON_QUOTE($1)) - 2)", RegexOptions.IgnoreCase);
			Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
			if ( top.Success )
				sql = "SELECT " + sql.Substring(top.Length).TrimEnd() + " LIMIT " + top.Groups[1].Value;
			return sql;
		}
	}
}

namespace GeneXus.Data.NTier.ADO
{
	using GeneXus.Data.NTier;

	/// <summary>Reads the columns of one fetched row, numbered from 1; a null reads as the
	/// type's empty value.</summary>
	public class FieldGetter : IFieldGetter
	{
		readonly object[] row;

		public FieldGetter( object[] row )
		{
			this.row = row;
		}

		object Value( int column )
		{
			object value = row[column - 1];
			return value is DBNull ? null : value;
		}

		public bool wasNull( int column ) { return Value(column) == null; }
		public string getVarchar( int column ) { return Convert.ToString(Value(column)) ?? ""; }
		public string getLongVarchar( int column ) { return getVarchar(column); }
		public long getLong( int column ) { return Convert.ToInt64(Value(column) ?? 0); }
		public short getShort( int column ) { return Convert.ToInt16(Value(column) ?? 0); }
		public bool getBool( int column ) { return Convert.ToBoolean(Value(column) ?? false); }
		public decimal getDecimal( int column ) { return Convert.ToDecimal(Value(column) ?? 0m); }
		public DateTime getGXDate( int column ) { return ((DateTime?)Value(column) ?? DateTime.MinValue).Date; }
		public DateTime getGXDateTime( int column ) { return (DateTime?)Value(column) ?? DateTime.MinValue; }
		public string getString( int column, int length ) { return getVarchar(column).PadRight(length); }
	}

	/// <summary>Sets a command's parameters, numbered from 1 in the cursor's order: a named one
	/// by its name, when the SQL uses it; a positional one (?) by its place.</summary>
	public class FieldSetter : IFieldSetter
	{
		readonly MySqlCommand command;
		readonly object[] parameters;

		public FieldSetter( MySqlCommand command, object[] parameters )
		{
			this.command = command;
			this.parameters = parameters;
		}

		public void SetParameter( int position, object value )
		{
			string name = (string)((object[])parameters[position - 1])[0];
			if ( !name.StartsWith("@") )
				command.Parameters[position - 1].Value = value;
			else if ( command.Parameters.Contains(name) )
				command.Parameters[name].Value = value;
		}
	}
}
