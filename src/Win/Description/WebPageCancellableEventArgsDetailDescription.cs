using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebPageCancellableEventArgsDetail represents WebPageCancellableEventArgsDetail.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPageCancellableEventArgsDetailDescription : WebCancelableEventArgsDetailDescription
	{
		/// <summary>
		/// Current and Next are page values stored as double.
		/// </summary>
		private double _current;
		private double _next;
		/// <summary>
		/// Overrides the base Type so this description reports its own name.
		/// </summary>
		public override string Type => "WebPageCancellableEventArgsDetail";
                /// <summary>
                /// Sets / Gets the Current of the WebPageCancellableEventArgsDetail
                /// </summary>
                [ClientName("current")]
		public double Current
		{
			get
			{                return this._current;
			}
			// Each set marks "Current" dirty, even when the value is unchanged.
			set
			{
				this._current = value;
				MarkDirty("Current");
			}
		}
                /// <summary>
                /// Sets / Gets the Next of the WebPageCancellableEventArgsDetail
                /// </summary>
                [ClientName("next")]
		public double Next
		{
			get
			{                return this._next;
			}
			// Each set marks "Next" dirty, even when the value is unchanged.
			set
			{
				this._next = value;
				MarkDirty("Next");
			}
		}
		/// <summary>
		/// The alias matches "PageCancellableEventArgsDetail".
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "PageCancellableEventArgsDetail";
    }
}
