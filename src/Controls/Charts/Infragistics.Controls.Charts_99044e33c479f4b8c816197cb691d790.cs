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
	/// Static hook to turn an internal DataContext into its external object; Implementation must be
	/// assigned before the first call, or GetExternalDataContext throws a NullReferenceException.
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
	#region IDataContextExternalConversions

	/// <summary>
	/// Supplied by the external layer so this assembly can produce external data contexts without
	/// referring to those types directly.
	/// </summary>
	internal interface IDataContextExternalConversions
	{
		object GetExternalDataContext(DataContext internalDataContext);
	}

	#endregion //IDataContextExternalConversions
}
