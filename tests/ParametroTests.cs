/*
 * Checks that prcobtenerparametro returns the value of the newest row for a type and attribute,
 * and an empty string when no row matches.
 */
using System;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
	public class ParametroTests
	{
		[Fact]
		public void ReadsTheValueOfTheHighestIdAndEmptyWhenNoRow( )
		{
			Db.Exec("DELETE FROM PCParametro WHERE PCParametroTipo = 'TEST'");
			Db.SetParameter("TEST", "A", "first");
			Db.SetParameter("TEST", "A", "second");
			Db.SetParameter("TEST", "B", "other");
			Assert.Equal("second", new prcobtenerparametro().executeUdp("TEST", "A"));
			Assert.Equal("", new prcobtenerparametro().executeUdp("TEST", "C"));
		}
	}
}
