/*
 * Describes a WebPageCancellableEventArgs whose only data is a Detail description holding the page
 * values. Setting Detail stores the new description and marks the property dirty.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebPageCancellableEventArgs represents WebPageCancellableEventArgs.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPageCancellableEventArgsDescription : Description
	{
		/// <summary>
		/// Holds a reference to the detail description; a null value is stored as given.
		/// </summary>
		private WebPageCancellableEventArgsDetailDescription _detail;
		public virtual string Type => "WebPageCancellableEventArgs";
                /// <summary>
                /// Sets / Gets the Detail of the WebPageCancellableEventArgs
                /// </summary>
                [ClientName("detail")]
		public WebPageCancellableEventArgsDetailDescription Detail
		{
			get
			{                return this._detail;
			}
			set
			{
				this._detail = value;
				// MarkDirty receives the C# property name Detail, not the client name detail.
				MarkDirty("Detail");
			}
		}
		/// <summary>
		/// Static, so every instance shares the marshal-by-value flag and the alias
		/// PageCancellableEventArgs.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "PageCancellableEventArgs";
    }
}
