/*
 * The data list of a text column of syleto's grid (Ddo_grid_Datalistproc): the column's distinct
 * values among the signed-in broker's plans under the grid's current filters (its grid state in
 * the session), with the column's own filter replaced by the text searched. DDOName is
 * "DDO_" + the column's attribute in capitals; OptionsJson is a JSON list of the values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class syletogetfilterdata : GXProcedure
	{
		public syletogetfilterdata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// The caller's context is shared, so cleanup leaves its connections open.
		/// </summary>
		public syletogetfilterdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_DDOName ,
							 string aP1_SearchTxt ,
							 string aP2_SearchTxtTo ,
							 out string aP3_OptionsJson )
		{
			// The inputs are stored before initialize, which does not touch them, so
			// executePrivate still sees them.
			this.AV8DDOName = aP0_DDOName;
			this.AV9SearchTxt = aP1_SearchTxt;
			initialize();
			executePrivate();
			aP3_OptionsJson=this.AV10Options.ToJSonString(false);
		}

		/* The text columns with a data list, and their places (selected value, text) in the filters. */
		private static readonly string[] columns = { "NDPlanPagoFolio", "NDPolizaNumero", "NDContratanteCodIdentificador", "NDContratanteNombreCompleto", "NDPolizaParticipacion", "NDPolizaParticipacionDes" };
		/// <summary>
		/// selPlaces[i] is columns[i]'s selected-value place and the next place holds its text;
		/// e.g. NDPolizaNumero uses 34 and 35.
		/// </summary>
		private static readonly int[] selPlaces = { 32, 34, 46, 48, 52, 54 };

		void executePrivate( )
		{
			AV11GridState.FromXml(context.GetSession().Get("syletoGridState"), null, "WWPGridState", "PortalCorredores");
			// "DDO_NDPOLIZANUMERO" gives index 1; an unknown name gives -1, so no query runs and
			// the option list stays empty.
			int GXv_col = Array.FindIndex(columns, GXv_name => StringUtil.StrCmp("DDO_"+GXv_name.ToUpperInvariant(), AV8DDOName) == 0);
			if ( GXv_col >= 0 )
			{
				Object[] GXv_c = Filters(context, AV11GridState);
				// Clearing the selected value and placing the searched text makes the list ignore
				// the column's own filter and narrow by what was typed, while every other filter
				// still applies.
				GXv_c[selPlaces[GXv_col]] = "";
				GXv_c[selPlaces[GXv_col]+1] = AV9SearchTxt;
				// This bracketed name from the fixed list is what conditional_P00GD2 selects as
				// distinct values and orders by.
				GXv_c[57] = "[" + columns[GXv_col] + "]";
				pr_default.dynParam(0, new Object[] {GXv_c, new int[] {}});
				/* Using cursor P00GD2 */
				pr_default.execute(0, Parameters((long)(NumberUtil.Val( context.GetSession().Get("CorredorId"), ".")), GXv_c));
				while ( (pr_default.getStatus(0) != 101) )
				{
					AV10Options.Add(StringUtil.RTrim( P00GD2_AValue[0]), 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			cleanup();
		}

		/* The grid's filters in the order of syleto's dynParam values (its dynamic filter rows, then
		   its column filters), and a place for the column read. */
		internal static Object[] Filters( IGxContext context ,
										  SdtWWPGridState AV11GridState )
		{
			// Layout: three dynamic rows of 11 places at 0, 11 and 22, row flags at 10 and 21,
			// column filters at 32–56, and place 57 for the column a data list reads.
			Object[] c = new Object[58];
			for ( int row = 0; row < 3; row++ )
			{
				int v = 11*row;
				if ( row > 0 )
				{
					// Rows 2 and 3 get a flag one place before their block, true only when the
					// grid state holds that many dynamic filters.
					c[v-1] = ( AV11GridState.gxTpr_Dynamicfilters.Count > row );
				}
				// Every place gets a typed default first, so an absent row or an unused field
				// still carries "", 0 or DateTime.MinValue.
				c[v] = "";
				c[v+1] = (short)0;
				c[v+2] = "";
				c[v+3] = (short)0;
				c[v+4] = "";
				c[v+5] = "";
				c[v+6] = DateTime.MinValue;
				c[v+7] = DateTime.MinValue;
				c[v+8] = DateTime.MinValue;
				c[v+9] = DateTime.MinValue;
				if ( AV11GridState.gxTpr_Dynamicfilters.Count > row )
				{
					SdtWWPGridState_DynamicFilter f = (SdtWWPGridState_DynamicFilter)AV11GridState.gxTpr_Dynamicfilters.Item(row+1);
					c[v] = f.gxTpr_Selected;
					c[v+1] = f.gxTpr_Operator;
					string[] selectors = { "NDPOLIZANUMERO", "NDPOLIZAENDOSONUMEROS", "NDCONTRATANTECODIDENTIFICADOR", "NDCONTRATANTENOMBRECOMPLETO", "NDPLANPAGOVIGENCIADESDE", "NDPLANPAGOVIGENCIAHASTA" };
					// s=1 is parsed as a number into v+3; s of 0, 2 or 3 goes as text to v+2, v+4
					// or v+5; s of 4 or 5 takes a date pair. E.g. row 2 (v=11) on
					// NDPLANPAGOVIGENCIAHASTA gives s=5, Value to 19 and ValueTo to 20; an unknown
					// name (s=-1) sets only name and operator.
					int s = Array.IndexOf(selectors, f.gxTpr_Selected);
					if ( s == 1 ) c[v+3] = (short)(NumberUtil.Val( f.gxTpr_Value, "."));
					else if ( s == 0 || s == 2 || s == 3 ) c[v+2+s] = f.gxTpr_Value;
					else if ( s >= 4 )
					{
						c[v+6+2*(s-4)] = context.localUtil.CToD( f.gxTpr_Value, 2);
						c[v+7+2*(s-4)] = context.localUtil.CToD( f.gxTpr_Valueto, 2);
					}
				}
			}
			string[] filterNames = { "TFNDPLANPAGOFOLIO", "TFNDPOLIZANUMERO", "TFNDCONTRATANTECODIDENTIFICADOR", "TFNDCONTRATANTENOMBRECOMPLETO", "TFNDPOLIZAPARTICIPACION", "TFNDPOLIZAPARTICIPACIONDES" };
			// Each text column filter's "_SEL" entry goes to its selected place and its typed text
			// to the place after it.
			for ( int i = 0; i < filterNames.Length; i++ )
			{
				c[selPlaces[i]] = Value(AV11GridState, filterNames[i]+"_SEL", false);
				c[selPlaces[i]+1] = Value(AV11GridState, filterNames[i], false);
			}
			// Range filters take Value as the lower bound and ValueTo as the upper; numbers are
			// parsed with "." as decimal separator and dates through CToD.
			c[36] = (short)(NumberUtil.Val( Value(AV11GridState, "TFNDPOLIZAENDOSONUMEROS", false), "."));
			c[37] = (short)(NumberUtil.Val( Value(AV11GridState, "TFNDPOLIZAENDOSONUMEROS", true), "."));
			c[38] = context.localUtil.CToD( Value(AV11GridState, "TFNDPLANPAGOFECHAEMISION", false), 2);
			c[39] = context.localUtil.CToD( Value(AV11GridState, "TFNDPLANPAGOFECHAEMISION", true), 2);
			c[40] = NumberUtil.Val( Value(AV11GridState, "TFNDPLANPAGOMONTOFINAL", false), ".");
			c[41] = NumberUtil.Val( Value(AV11GridState, "TFNDPLANPAGOMONTOFINAL", true), ".");
			c[42] = context.localUtil.CToD( Value(AV11GridState, "TFNDPLANPAGOVIGENCIADESDE", false), 2);
			c[43] = context.localUtil.CToD( Value(AV11GridState, "TFNDPLANPAGOVIGENCIADESDE", true), 2);
			c[44] = context.localUtil.CToD( Value(AV11GridState, "TFNDPLANPAGOVIGENCIAHASTA", false), 2);
			c[45] = context.localUtil.CToD( Value(AV11GridState, "TFNDPLANPAGOVIGENCIAHASTA", true), 2);
			c[50] = NumberUtil.Val( Value(AV11GridState, "TFNDPLANPAGOMONTOCLP", false), ".");
			c[51] = NumberUtil.Val( Value(AV11GridState, "TFNDPLANPAGOMONTOCLP", true), ".");
			// Only the selected value of the NDPolizaReaseguroFacultativo filter is kept, parsed
			// as a number.
			c[56] = (short)(NumberUtil.Val( Value(AV11GridState, "TFNDPOLIZAREASEGUROFACULTATIVO_SEL", false), "."));
			return c;
		}

		/* A column filter's value (or upper value) in the grid state; "" when it has none. */
		private static string Value( SdtWWPGridState AV11GridState ,
									 string name ,
									 bool to )
		{
			// The first entry whose name matches exactly wins, so a duplicate name later in the
			// list is never read.
			foreach ( SdtWWPGridState_FilterValue f in AV11GridState.gxTpr_Filtervalues )
			{
				if ( StringUtil.StrCmp(f.gxTpr_Name, name) == 0 )
				{
					return to ? f.gxTpr_Valueto : f.gxTpr_Value;
				}
			}
			return "";
		}

		/* The cursor's parameters from the filters, in the order of syleto's H002I3. */
		internal static Object[] Parameters( long corredorId ,
											Object[] c )
		{
			// like right-trims a text and appends "%": "ABC  " becomes "ABC%", and "" becomes "%".
			Func<Object, Object> like = v => StringUtil.Concat( StringUtil.RTrim( (string)v), "%", "");
			// The broker id comes first, then 19 values for each dynamic row and 24 for the column
			// filters, 82 in all; names, operators and row flags are not bound here and reach the
			// statement only through the constraints.
			List<Object> p = new List<Object> {corredorId};
			foreach ( int v in new int[] {0, 11, 22} )
			{
				p.AddRange(new Object[] {like(c[v+2]), like(c[v+2]), c[v+3], c[v+3], c[v+3], like(c[v+4]), like(c[v+4]), like(c[v+5]), like(c[v+5]), c[v+6], c[v+7], c[v+6], c[v+6], c[v+6], c[v+8], c[v+9], c[v+8], c[v+8], c[v+8]});
			}
			// The NDPolizaParticipacionDes text (place 53) is padded to one character with "%"
			// instead of going through like, so an empty text still becomes "%".
			p.AddRange(new Object[] {like(c[33]), c[32], like(c[35]), c[34], c[36], c[37], c[38], c[39], c[40], c[41], c[42], c[43], c[44], c[45], like(c[47]), c[46], like(c[49]), c[48], c[50], c[51], StringUtil.PadR( StringUtil.RTrim( (string)c[53]), 1, "%"), c[52], like(c[55]), c[54]});
			return p.ToArray();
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
			AV10Options = new GxSimpleCollection<string>();
			AV11GridState = new SdtWWPGridState(context);
			// A one-element buffer that the cursor overwrites with each row's value.
			P00GD2_AValue = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new syletogetfilterdata__default(),
				new Object[][] {
					new Object[] {
					P00GD2_AValue
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8DDOName ;
		private string AV9SearchTxt ;
		private GxSimpleCollection<string> AV10Options ;
		private SdtWWPGridState AV11GridState ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00GD2_AValue ;
	}

}
