using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains hide options for the corresponding column.
    /// </summary>
	[DontObfuscate]
    [DontHide]
    public class GridColumnHideOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        #region Members

		//GENERATED CODE 20231027_1302050_210_32 - DO NOT MODIFY
        #endregion
        #region Public Properties

		//GENERATED CODE 20231027_1302050_100_61 - DO NOT MODIFY
		public override string Type { get { return "GridColumnHideOptions"; } }

        #endregion
    }
}
