/*
 * Exercises the logging procedures: logtxt appends timestamped lines to the day file at
 * Files.DayLog(), renames an oversized day file aside with a numbered suffix, and can also be
 * reached through the rest/logtxt route of the web host, while debuglog2 appends to the fixed
 * Files.DebugLog path. The tests share these files, so each one deletes what it later reads before
 * starting.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
	public class LogTests
	{
		/// <summary>
		/// Logs is the folder of the day file; ClearLogs deletes it recursively so the renamed .1
		/// and .2 copies go as well.
		/// </summary>
		static readonly string DayFile = Files.DayLog();
		static readonly string Logs = Path.GetDirectoryName(DayFile);

		static void ClearLogs( )
		{
			if ( Directory.Exists(Logs) )
				Directory.Delete(Logs, true);
		}

		[Fact]
		public void AppendsTimestampedLineAndSkipsNoNada( )
		{
			ClearLogs();
			// The padded name " Prog " shows up as "Prog" in the line, and a message of NO_NADA
			// writes nothing, so only one line remains.
			new logtxt().execute(" Prog ", "mensaje uno");
			new logtxt().execute("Prog", "NO_NADA");
			string[] lines = File.ReadAllLines(DayFile);
			Assert.Single(lines);
			Assert.Matches(@"^\d\d-\d\d-\d{4} \d\d:\d\d:\d\d:\d{6} - Prog - mensaje uno$", lines[0]);
		}

		[Fact]
		public void RenamesAnOversizedDayFileAsideBeforeWriting( )
		{
			ClearLogs();
			Directory.CreateDirectory(Logs);
			// A file of exactly 9437184 bytes is left in place; at 9437185 bytes the next call
			// moves it to .1 before writing, so the day file restarts with a single line.
			File.WriteAllBytes(DayFile, new byte[9437184]);
			new logtxt().execute("Prog", "at the limit");
			Assert.False(File.Exists(DayFile + ".1"));
			File.WriteAllBytes(DayFile, new byte[9437185]);
			new logtxt().execute("Prog", "first");
			Assert.Equal(9437185, new FileInfo(DayFile + ".1").Length);
			Assert.Single(File.ReadAllLines(DayFile));
			File.WriteAllBytes(DayFile, new byte[9437185]);
			// With .1 taken, the rename uses .2, and it happens even for NO_NADA, which then
			// writes nothing, so no day file is left.
			new logtxt().execute("Prog", "NO_NADA");
			Assert.True(File.Exists(DayFile + ".2"));
			Assert.False(File.Exists(DayFile));
		}

		[Fact]
		public void RestPostThroughTheWebHostWritesTheLine( )
		{
			File.Delete(DayFile);
			string reply = Web.Post("rest/logtxt", "{\"Programname\":\"Rest\",\"Input\":\"por servicio\"}");
			Assert.Equal("", reply);
			Assert.EndsWith(" - Rest - por servicio", File.ReadAllLines(DayFile)[0]);
		}

		[Fact]
		public void DebugLogAppendsTimeAndMessageToItsFixedFile( )
		{
			string file = Files.DebugLog;
			File.Delete(file);
			new debuglog2().execute("hola");
			new debuglog2().execute("");
			string[] lines = File.ReadAllLines(file);
			Assert.Equal(2, lines.Length);
			// debuglog2 writes a two-digit year separated by slashes, and it still writes a line
			// for an empty message.
			Assert.Matches(@"^\d\d/\d\d/\d\d \d\d:\d\d:\d\d: hola$", lines[0]);
			Assert.Matches(@"^\d\d/\d\d/\d\d \d\d:\d\d:\d\d: $", lines[1]);
		}
	}
}
