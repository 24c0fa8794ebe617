/*
 * The columns selector (which columns the grid shows, kept as the user's value of
 * syletoColumnsSelector), the manage-filters menu (clean the filters, save them under a name, apply
 * a saved filter) and the export of the grid to a spreadsheet.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;
namespace GeneXus.Programs
{
	public partial class syleto : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void E142I2( )
		{
			/* Ddo_gridcolumnsselector_Oncolumnschanged Routine: the columns checked are shown. */
			S202 ();
			if (returnInSub) return;
			string[] GXv_checked = Ddo_gridcolumnsselector_Columnsselectorvalues.Split(',');
			foreach ( SdtWWPColumnsSelector_Column GXv_column in AV44ColumnsSelector.gxTpr_Columns )
			{
				GXv_column.gxTpr_Isvisible = ( Array.IndexOf(GXv_checked, GXv_column.gxTpr_Columnname) >= 0 );
			}
			AV32ColumnsSelectorXML = AV44ColumnsSelector.ToXml(false, true, "WWPColumnsSelector", "PortalCorredores");
			new GeneXus.Programs.wwpbaseobjects.saveuserkeyvalue(context ).execute(  AV314Pgmname+"ColumnsSelector",  AV32ColumnsSelectorXML) ;
		}

		protected void E152I2( )
		{
			/* Ddo_managefilters_Onoptionclicked Routine */
			if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Clean#>") == 0 )
			{
				/* Execute user subroutine: 'CLEANFILTERS' */
				S302 ();
				if (returnInSub) return;
				subgrid_firstpage( ) ;
			}
			else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Save#>") == 0 )
			{
				context.PopUp(formatLink("savefilteras.aspx") + "?key=" + UrlEncode(AV314Pgmname+"Filters") + "&state=" + UrlEncode(AV314Pgmname+"GridState"), new Object[] {});
			}
			else if ( Ddo_managefilters_Activeeventkey.StartsWith("<#Filter#>") )
			{
				JToken GXv_saved = JObject.Parse(AV51Session.Get(AV314Pgmname+"Filters"))[Ddo_managefilters_Activeeventkey.Substring(10)];
				if ( GXv_saved != null )
				{
					/* Execute user subroutine: 'CLEANFILTERS' */
					S302 ();
					if (returnInSub) return;
					AV51Session.Set(AV314Pgmname+"GridState", (string)GXv_saved);
					/* Execute user subroutine: 'LOADGRIDSTATE' */
					S172 ();
					if (returnInSub) return;
				}
			}
		}

		protected void E202I2( )
		{
			/* 'DoExport' Routine */
			new syletoexport(context ).execute( out  AV30ExcelFilename, out  AV31ErrorMessage) ;
			if ( StringUtil.StrCmp(AV30ExcelFilename, "") != 0 )
			{
				AV46Window.Url = formatLink(AV30ExcelFilename) ;
				AV46Window.SetReturnParms(new Object[] {});
				context.NewWindow(AV46Window);
			}
			else
			{
				GX_msglist.addItem(AV31ErrorMessage);
			}
		}

	}

}
