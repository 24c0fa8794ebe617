/*
 * The icons of a grid's column dropdowns (none are set here: the dropdowns draw plain buttons).
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
	[Serializable]
	public class SdtDVB_SDTDropDownOptionsTitleSettingsIcons : GxUserType
	{
		public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( )
		{
		}

		public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( IGxContext context )
		{
			this.context = context;
		}

	}

}
