using FM = System.Globalization.NumberFormatInfo;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Runtime;
using System.Globalization;
using Infragistics.Portable;

using Infragistics.Portable.Graphics.Media;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Static hook to turn an internal DataContext into its external object. The Win DataContext
	/// wrapper assigns Implementation when the engine DataContext type is first used.
	/// </summary>
	internal static class DataContextExternalConversions
	{
		#region Implementation

		public static IDataContextExternalConversions Implementation { get; set; }

		#endregion //Implementation

		#region GetExternalDataContext

		public static object GetExternalDataContext(DataContext internalDataContext)
		{
			return Implementation.GetExternalDataContext(internalDataContext);
		}

		#endregion //GetExternalDataContext

	}
}
