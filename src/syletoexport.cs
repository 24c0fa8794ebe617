/*
 * Exports the rows that syleto's grid shows to a spreadsheet: the signed-in broker's plans under
 * the grid's filters and order (its grid state in the session), whose premium state is one of the
 * session's, with the columns the columns selector shows (their titles on the first row). The file
 * is written in the web temp folder (WebTempFolder); ExcelFilename is its URL under the web root,
 * or "" with ErrorMessage when it could not be written.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each run starts from initialize's empty values, so ExcelFilename stays "" whenever
	/// ErrorMessage is set, and ErrorMessage stays "" when the file is written.
	/// </summary>
	public class syletoexport : GXProcedure
	{
		/// <summary>
		/// A standalone run builds its own context and data stores, so IsMain tells cleanup to
		/// close their connections.
		/// </summary>
		public syletoexport( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// When called from another program, the caller's context is shared, and cleanup leaves its
		/// connections open because IsMain is false.
		/// </summary>
		public syletoexport( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out string aP0_ExcelFilename ,
							 out string aP1_ErrorMessage )
		{
			initialize();
			executePrivate();
			aP0_ExcelFilename=this.AV8ExcelFilename;
			aP1_ErrorMessage=this.AV9ErrorMessage;
		}

		void executePrivate( )
		{
			AV10Session = context.GetSession();
			AV11GridState.FromXml(AV10Session.Get("syletoGridState"), null, "WWPGridState", "PortalCorredores");
			// An empty or blank selector in the session sets the selector to null, which Visible
			// reads as every column shown.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Session.Get("syletoColumnsSelector"))) )
			{
				AV12ColumnsSelector = null;
			}
			else
			{
				AV12ColumnsSelector.FromXml(AV10Session.Get("syletoColumnsSelector"), null, "WWPColumnsSelector", "PortalCorredores");
			}
			// Only rows whose computed premium state is in this list are written; with an empty
			// list no row matches, and the sheet holds only the title row.
			AV13cEstados.FromJSonString(AV10Session.Get("Estado"), null);
			// A GUID in "N" form (32 hex digits, no hyphens) keeps each export's name apart in the
			// shared temp folder.
			string GXv_name = "syletoExport-" + Guid.NewGuid().ToString("N") + ".xlsx";
			string GXv_folder = Path.Combine(context.GetPhysicalPath(), GxContext.Setting("WebTempFolder"));
			Directory.CreateDirectory(GXv_folder);
			AV14ExcelDocument.Open(Path.Combine(GXv_folder, GXv_name));
			// When the file cannot be opened, the message is returned, ExcelFilename stays "" and
			// no query runs.
			if ( AV14ExcelDocument.ErrCode != 0 )
			{
				AV9ErrorMessage = AV14ExcelDocument.ErrDescription;
				cleanup();
				return;
			}
			/* Titles of the columns shown. */
			AV15Col = 0;
			// Titles and data rows use the same Visible test, so each value lands under its title;
			// e.g. with Póliza hidden, Folio goes to column 1 and Endoso to column 2.
			for ( int GXv_c = 0; GXv_c < titles.Length; GXv_c++ )
			{
				if ( Visible(GXv_c) )
				{
					AV15Col = (short)(AV15Col+1);
					AV14ExcelDocument.get_Cells(1, AV15Col, 1, 1).Text = titles[GXv_c];
				}
			}
			Object[] GXv_filters = syletogetfilterdata.Filters(context, AV11GridState);
			Object[] GXv_constraints = new Object[74];
			// Places 0–56 carry the dynamic and column filters; place 57, the column a data list
			// reads, is left null because this cursor selects fixed columns, and 70 and 71 carry
			// the grid's order.
			Array.Copy(GXv_filters, GXv_constraints, 57);
			GXv_constraints[70] = AV11GridState.gxTpr_Orderedby;
			GXv_constraints[71] = AV11GridState.gxTpr_Ordereddsc;
			// dynParam must come before execute: it hands over the constraints that shape the
			// statement, and execute then binds the broker id from the session, parsed with "." as
			// decimal separator, ahead of the filter values.
			pr_default.dynParam(0, new Object[] {GXv_constraints, new int[] {}});
			/* Using cursor P00EX2 */
			pr_default.execute(0, syletogetfilterdata.Parameters((long)(NumberUtil.Val( AV10Session.Get("CorredorId"), ".")), GXv_constraints));
			// Row 1 holds the titles; the counter grows before each written row, so the first plan
			// lands on row 2.
			AV16Row = 1;
			while ( (pr_default.getStatus(0) != 101) )
			{
				GXt_char1 = "";
				// The premium state is computed per row from place 5 (Vigencia desde) and place 10
				// (Participación), so this filtering happens here, after the query.
				new prcobtenerestadoprima(context ).execute(  (DateTime)P00EX2_Row[5],  (string)P00EX2_Row[10], out  GXt_char1) ;
				if ( AV13cEstados.Contains(StringUtil.RTrim( GXt_char1)) )
				{
					AV16Row = (short)(AV16Row+1);
					AV15Col = 0;
					for ( int GXv_c = 0; GXv_c < titles.Length; GXv_c++ )
					{
						if ( Visible(GXv_c) )
						{
							AV15Col = (short)(AV15Col+1);
							Object GXv_value = P00EX2_Row[GXv_c];
							// The cell kind follows the type getResults gave the place: decimal
							// and short become numbers, DateTime a date, bool "Sí" or "No", and
							// strings text.
							if ( GXv_value is decimal || GXv_value is short )
							{
								AV14ExcelDocument.get_Cells(AV16Row, AV15Col, 1, 1).Number = Convert.ToDecimal(GXv_value);
							}
							else if ( GXv_value is DateTime )
							{
								AV14ExcelDocument.get_Cells(AV16Row, AV15Col, 1, 1).Date = (DateTime)GXv_value;
							}
							else if ( GXv_value is bool )
							{
								AV14ExcelDocument.get_Cells(AV16Row, AV15Col, 1, 1).Text = ((bool)GXv_value ? "Sí" : "No");
							}
							else
							{
								AV14ExcelDocument.get_Cells(AV16Row, AV15Col, 1, 1).Text = (string)GXv_value;
							}
						}
					}
				}
				pr_default.readNext(0);
			}
			// Save and Close run even when no row matched, so an empty result still yields a file
			// with its title row.
			pr_default.close(0);
			AV14ExcelDocument.Save();
			AV14ExcelDocument.Close();
			if ( AV14ExcelDocument.ErrCode != 0 )
			{
				AV9ErrorMessage = AV14ExcelDocument.ErrDescription;
			}
			else
			{
				// With WebTempFolder "/temp/", the result is "temp/syletoExport-" plus the 32 hex
				// digits plus ".xlsx".
				AV8ExcelFilename = GxContext.Setting("WebTempFolder").Trim('/') + "/" + GXv_name;
			}
			cleanup();
		}

		/* The columns in the order of the cursor and of the columns selector. */
		private static readonly string[] titles = { "Folio", "Póliza", "Endoso", "Fecha emisión", "Monto final", "Vigencia desde", "Vigencia hasta", "Rut contratante", "Contratante", "Monto CLP", "Participación", "Participación descripción", "Reaseguro facultativo" };

		/* Whether the columns selector shows the column (all are shown when the user chose none). */
		private bool Visible( int column )
		{
			// Selector items are 1-based, hence column+1; a column past the selector's count is
			// shown. E.g. with 12 items, Reaseguro facultativo (column 12) is always shown.
			return ( AV12ColumnsSelector == null ) || ( column >= AV12ColumnsSelector.gxTpr_Columns.Count ) || ((SdtWWPColumnsSelector_Column)AV12ColumnsSelector.gxTpr_Columns.Item(column+1)).gxTpr_Isvisible;
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV8ExcelFilename = "";
			AV9ErrorMessage = "";
			GXt_char1 = "";
			AV11GridState = new SdtWWPGridState(context);
			AV12ColumnsSelector = new SdtWWPColumnsSelector(context);
			AV13cEstados = new GxSimpleCollection<string>();
			AV14ExcelDocument = new ExcelDocumentI();
			// One place per title (13); getResults fills places 0–12 in SELECT order, so titles,
			// the SELECT list and getResults must change together.
			P00EX2_Row = new Object[titles.Length];
			pr_default = new DataStoreProvider(context, new syletoexport__default(),
				new Object[][] {
					new Object[] {
					P00EX2_Row
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV15Col ;
		private short AV16Row ;
		private string AV8ExcelFilename ;
		private string AV9ErrorMessage ;
		private string GXt_char1 ;
		private IGxSession AV10Session ;
		private SdtWWPGridState AV11GridState ;
		private SdtWWPColumnsSelector AV12ColumnsSelector ;
		private GxSimpleCollection<string> AV13cEstados ;
		private ExcelDocumentI AV14ExcelDocument ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private Object[] P00EX2_Row ;
	}

}
