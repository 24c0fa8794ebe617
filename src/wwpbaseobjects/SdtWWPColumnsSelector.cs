/*
 * The columns a grid offers, in order, and which of them are shown.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	[Serializable]
	public class SdtWWPColumnsSelector : GxUserType
	{
		public SdtWWPColumnsSelector( )
		{
		}

		/// <summary>
		/// The stored context is the one the Columns collection is created with on first read.
		/// </summary>
		public SdtWWPColumnsSelector( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Columns is created empty on first read, so syletoexport's FromXml and Visible can use it
		/// without a null check; items are 1-based, hence Visible's Item(column+1).
		/// </summary>
		[DataMember(Name="Columns")] public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns { get { if ( gxTv_SdtWWPColumnsSelector_Columns == null ) { gxTv_SdtWWPColumnsSelector_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( context, "WWPColumnsSelector_Column", "PortalCorredores"); } return gxTv_SdtWWPColumnsSelector_Columns; } set { gxTv_SdtWWPColumnsSelector_Columns = value; } }

		protected GXBaseCollection<SdtWWPColumnsSelector_Column> gxTv_SdtWWPColumnsSelector_Columns ;
	}

}
