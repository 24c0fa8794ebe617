/*
 * Stand-in for the runtime's spreadsheet document: the writing is handed on to EPPlus (an .xlsx
 * file, first worksheet). Cells are numbered from 1.
 */
using System;
using System.IO;
using OfficeOpenXml;

namespace GeneXus.Office
{
	public class ExcelDocumentI
	{
		ExcelPackage package;
		ExcelWorksheet sheet;

		public ExcelDocumentI( )
		{
			ErrDescription = "";
		}

		/// <summary>0 when it worked; else ErrDescription says why.</summary>
		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; }

		public short Open( string fileName )
		{
			return Try(( ) => {
				package = new ExcelPackage(new FileInfo(fileName));
				sheet = package.Workbook.Worksheets.Count > 0 ? package.Workbook.Worksheets[1] : package.Workbook.Worksheets.Add("Hoja1");
			});
		}

		public ExcelCells get_Cells( int row, int column, int height, int width )
		{
			return new ExcelCells(sheet.Cells[row, column, row + height - 1, column + width - 1]);
		}

		public short Save( )
		{
			return Try(( ) => package.Save());
		}

		public short Close( )
		{
			return Try(( ) => package.Dispose());
		}

		short Try( Action action )
		{
			try
			{
				action();
				ErrCode = 0;
				ErrDescription = "";
			}
			catch ( Exception e )
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
			return ErrCode;
		}
	}

	public class ExcelCells
	{
		readonly ExcelRange range;

		internal ExcelCells( ExcelRange range )
		{
			this.range = range;
		}

		public string Text
		{
			get { return range.Text; }
			set { range.Value = value; }
		}

		public decimal Number
		{
			set { range.Value = value; }
		}

		/// <summary>A date, shown as dd/mm/yyyy.</summary>
		public DateTime Date
		{
			set
			{
				if ( value != DateTime.MinValue )
				{
					range.Value = value;
					range.Style.Numberformat.Format = "dd/mm/yyyy";
				}
			}
		}
	}
}
