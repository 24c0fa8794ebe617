/*
 * A grid's state kept between visits: order, page size, current page, column filters and
 * dynamic filters.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Both procedures rebuild this from the session's "syletoGridState" XML and use its order and
	/// filter lists; neither reads CurrentPage or PageSize, so an export holds every matching row
	/// rather than one page.
	/// </summary>
	[Serializable]
	public class SdtWWPGridState : GxUserType
	{
		public SdtWWPGridState( )
		{
		}

		public SdtWWPGridState( IGxContext context )
		{
			this.context = context;
		}

		[DataMember(Name="CurrentPage")] public short gxTpr_Currentpage { get { return gxTv_SdtWWPGridState_Currentpage; } set { gxTv_SdtWWPGridState_Currentpage = value; } }
		/// <summary>
		/// OrderedBy and OrderedDsc go to constraint places 70 and 71 in syletoexport; the data
		/// list sorts by its own column instead.
		/// </summary>
		[DataMember(Name="OrderedBy")] public short gxTpr_Orderedby { get { return gxTv_SdtWWPGridState_Orderedby; } set { gxTv_SdtWWPGridState_Orderedby = value; } }
		[DataMember(Name="OrderedDsc")] public bool gxTpr_Ordereddsc { get { return gxTv_SdtWWPGridState_Ordereddsc; } set { gxTv_SdtWWPGridState_Ordereddsc = value; } }
		/// <summary>
		/// PageSize is kept as text, unlike the short CurrentPage.
		/// </summary>
		[DataMember(Name="PageSize")] public string gxTpr_Pagesize { get { return gxTv_SdtWWPGridState_Pagesize; } set { gxTv_SdtWWPGridState_Pagesize = value; } }
		/// <summary>
		/// Created empty on first read, so Value can loop over it when the XML holds no column
		/// filters.
		/// </summary>
		[DataMember(Name="FilterValues")] public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues { get { if ( gxTv_SdtWWPGridState_Filtervalues == null ) { gxTv_SdtWWPGridState_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "WWPGridState_FilterValue", "PortalCorredores"); } return gxTv_SdtWWPGridState_Filtervalues; } set { gxTv_SdtWWPGridState_Filtervalues = value; } }
		/// <summary>
		/// Also created on first read; items are 1-based, and Filters reads only the first three,
		/// as Item(row+1).
		/// </summary>
		[DataMember(Name="DynamicFilters")] public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters { get { if ( gxTv_SdtWWPGridState_Dynamicfilters == null ) { gxTv_SdtWWPGridState_Dynamicfilters = new GXBaseCollection<SdtWWPGridState_DynamicFilter>( context, "WWPGridState_DynamicFilter", "PortalCorredores"); } return gxTv_SdtWWPGridState_Dynamicfilters; } set { gxTv_SdtWWPGridState_Dynamicfilters = value; } }

		protected short gxTv_SdtWWPGridState_Currentpage ;
		protected short gxTv_SdtWWPGridState_Orderedby ;
		protected bool gxTv_SdtWWPGridState_Ordereddsc ;
		protected string gxTv_SdtWWPGridState_Pagesize = "" ;
		protected GXBaseCollection<SdtWWPGridState_FilterValue> gxTv_SdtWWPGridState_Filtervalues ;
		protected GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTv_SdtWWPGridState_Dynamicfilters ;
	}

}
