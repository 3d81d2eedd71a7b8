using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebNumberEventArgs represents WebNumberEventArgs.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebNumberEventArgsDescription : Description
	{
		/// <summary>
		/// An event argument carrying a single numeric detail.
		/// </summary>
		private double _detail;
		public virtual string Type => "WebNumberEventArgs";
                /// <summary>
                /// Sets / Gets the Detail of the WebNumberEventArgs
                /// </summary>
                [ClientName("detail")]
		public double Detail
		{
			get
			{                return this._detail;
			}
			// Each set marks "Detail" dirty, even when the value is unchanged.
			set
			{
				this._detail = value;
				MarkDirty("Detail");
			}
		}
		/// <summary>
		/// The alias matches "NumberEventArgs" in the metadata.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "NumberEventArgs";
    }
}
