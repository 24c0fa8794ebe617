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
			using ( var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings[store].ConnectionString) )
			{
				connection.Open();
				var command = new MySqlCommand(sql, connection);
				for ( int i = 0; i < values.Length; i++ )
					command.Parameters.AddWithValue("@p" + i, values[i]);
				command.ExecuteNonQuery();
			}
		}

		public static void SetParameter( string tipo, string atributo, string valor )
		{
			Exec("INSERT INTO PCParametro (PCParametroTipo, PCParametroAtributo, PCParametroValor) VALUES (@p0, @p1, @p2)", tipo, atributo, valor);
		}
	}
}
