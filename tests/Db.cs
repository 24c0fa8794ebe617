using System;
using System.Configuration;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Runs SQL on the test database of a data store; values are passed as @p0, @p1 ...</summary>
	static class Db
	{
		public static void Exec( string sql, params object[] values )
		{
			ExecOn("Default", sql, values);
		}

		public static void ExecOn( string store, string sql, params object[] values )
		{
			Run(store, sql, values, c => c.ExecuteNonQuery());
		}

		public static long Scalar( string sql )
		{
			return Convert.ToInt64(Run("Default", sql, new object[0], c => c.ExecuteScalar()));
		}

		static object Run( string store, string sql, object[] values, Func<MySqlCommand, object> run )
		{
			using ( var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings[store].ConnectionString) )
			{
				connection.Open();
				var command = new MySqlCommand(sql, connection);
				for ( int i = 0; i < values.Length; i++ )
					command.Parameters.AddWithValue("@p" + i, values[i]);
				return run(command);
			}
		}

		public static void SetParameter( string tipo, string atributo, string valor )
		{
			Exec("INSERT INTO PCParametro (PCParametroTipo, PCParametroAtributo, PCParametroValor) VALUES (@p0, @p1, @p2)", tipo, atributo, valor);
		}
	}
}
