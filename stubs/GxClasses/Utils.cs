/*
 * Stand-in for the runtime's string, number, date and utility helpers: only the members that the
 * application's code calls, written from those calls.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static string Trim( string s )
		{
			return s == null ? "" : s.Trim(' ');
		}

		public static string RTrim( string s )
		{
			return s == null ? "" : s.TrimEnd(' ');
		}

		public static long Len( string s )
		{
			return s == null ? 0 : s.Length;
		}

		/// <summary>Compares ignoring trailing blanks; null counts as empty.</summary>
		public static int StrCmp( string a, string b )
		{
			return string.CompareOrdinal(RTrim(a), RTrim(b));
		}

		/// <summary>The number right-aligned in a field of length characters with decimals digits
		/// after the point; asterisks when it does not fit.</summary>
		public static string Str( decimal value, int length, int decimals )
		{
			string s = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
			if ( s.Length > length )
				return new string('*', length);
			return s.PadLeft(length);
		}

		public static string LTrim( string s )
		{
			return s == null ? "" : s.TrimStart(' ');
		}

		public static string Concat( string a, string b, string separator )
		{
			return (a ?? "") + separator + (b ?? "");
		}

		public static string PadR( string s, int length, string fill )
		{
			s = s ?? "";
			while ( s.Length < length )
				s += fill;
			return s.Substring(0, length);
		}

		public static string PadL( string s, int length, string fill )
		{
			s = s ?? "";
			while ( s.Length < length )
				s = fill + s;
			return s.Substring(s.Length - length);
		}

		public static bool StrToBool( string s )
		{
			s = Trim(s).ToLowerInvariant();
			return s == "true" || s == "1" || s == "-1";
		}

		/// <summary>The number with the given decimals, decimal point and thousands separator,
		/// right-aligned in length characters.</summary>
		public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousandsSeparator )
		{
			NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalPoint, NumberGroupSeparator = thousandsSeparator };
			string s = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString((string.IsNullOrEmpty(thousandsSeparator) ? "F" : "N") + decimals, format);
			return s.PadLeft(length);
		}

		public static string LTrimStr( decimal value, int length, int decimals )
		{
			return Str(value, length, decimals).TrimStart(' ');
		}

		/// <summary>Replaces %1 to %9 in the format with the arguments that follow it.</summary>
		public static string Format( string format, params object[] args )
		{
			return Regex.Replace(format ?? "", "%([1-9])", m => {
				int i = m.Groups[1].Value[0] - '1';
				return i < args.Length ? Convert.ToString(args[i], CultureInfo.InvariantCulture) : "";
			});
		}
	}

	public static class NumberUtil
	{
		/// <summary>The number at the start of the text, with the given decimal point; 0 when
		/// there is none.</summary>
		public static decimal Val( string text, string decimalPoint )
		{
			Match m = Regex.Match(text ?? "", "^\\s*[-+]?\\d*(" + Regex.Escape(decimalPoint) + "\\d*)?");
			string number = m.Value.Trim().Replace(decimalPoint, ".");
			decimal result;
			return decimal.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : 0;
		}

		public static long Int( long value )
		{
			return value;
		}
	}

	public static class DateTimeUtil
	{
		public static int Day( DateTime d ) { return d == DateTime.MinValue ? 0 : d.Day; }
		public static int Month( DateTime d ) { return d == DateTime.MinValue ? 0 : d.Month; }
		public static int Year( DateTime d ) { return d == DateTime.MinValue ? 0 : d.Year; }

		/// <summary>The current date and time to the second.</summary>
		public static DateTime Now( GeneXus.Application.IGxContext context )
		{
			DateTime now = DateTime.Now;
			return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
		}

		public static DateTime Today( GeneXus.Application.IGxContext context )
		{
			return DateTime.Today;
		}

		/// <summary>Seconds from b to a.</summary>
		public static long TDiff( DateTime a, DateTime b )
		{
			return (long)(a - b).TotalSeconds;
		}
	}

	public static class GXUtil
	{
		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}
}
