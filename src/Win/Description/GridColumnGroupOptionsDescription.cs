using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains group options for the corresponding column.
    /// </summary>
	[DontObfuscate]
    [DontHide]
    public class GridColumnGroupOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        #region Members

		//GENERATED CODE 20231027_1302050_210_31 - DO NOT MODIFY
        #endregion
        #region Public Properties

		//GENERATED CODE 20231027_1302050_100_60 - DO NOT MODIFY
		public override string Type { get { return "GridColumnGroupOptions"; } }

        #endregion
    }
}
