/*
 * The manage-filters menu of a grid: "Limpiar filtros" (event key <#Clean#>), "Guardar filtro como"
 * (<#Save#>) and one option per filter saved under the key given. The saved filters are a JSON
 * object, name to grid-state XML, kept as the user's value of that key (see saveuserkeyvalue); a saved filter's event key is
 * "<#Filter#>" followed by its name. The hide call and the filters table name are the menu's
 * client action, which this page does not use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;
namespace GeneXus.Programs.wwpbaseobjects
{
	public class wwp_managefiltersloadsavedfilters : GXProcedure
	{
		public wwp_managefiltersloadsavedfilters( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public wwp_managefiltersloadsavedfilters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UserKey ,
							 string aP1_HideCall ,
							 string aP2_TableName ,
							 out GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> aP3_ManageFiltersData )
		{
			this.AV8UserKey = aP0_UserKey;
			initialize();
			executePrivate();
			aP3_ManageFiltersData=this.AV9ManageFiltersData;
		}

		void executePrivate( )
		{
			AV10Item = new SdtDVB_SDTDropDownOptionsData_Item(context);
			AV10Item.gxTpr_Title = "Limpiar filtros";
			AV10Item.gxTpr_Eventkey = "<#Clean#>";
			AV9ManageFiltersData.Add(AV10Item, 0);
			AV10Item = new SdtDVB_SDTDropDownOptionsData_Item(context);
			AV10Item.gxTpr_Title = "Guardar filtro como";
			AV10Item.gxTpr_Eventkey = "<#Save#>";
			AV9ManageFiltersData.Add(AV10Item, 0);
			AV11SavedFilters = context.GetSession().Get(AV8UserKey);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SavedFilters)) )
			{
				foreach ( JProperty savedFilter in JObject.Parse(AV11SavedFilters).Properties() )
				{
					AV10Item = new SdtDVB_SDTDropDownOptionsData_Item(context);
					AV10Item.gxTpr_Title = savedFilter.Name;
					AV10Item.gxTpr_Eventkey = "<#Filter#>" + savedFilter.Name;
					AV9ManageFiltersData.Add(AV10Item, 0);
				}
			}
			cleanup();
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
			AV9ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV11SavedFilters = "";
			context.Gx_err = 0;
		}

		private string AV8UserKey ;
		private string AV11SavedFilters ;
		private SdtDVB_SDTDropDownOptionsData_Item AV10Item ;
		private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV9ManageFiltersData ;
	}

}
