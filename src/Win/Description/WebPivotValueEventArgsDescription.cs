using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides a description of a <see cref="WebPivotValueEventArgs"/>.
	/// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebPivotValueEventArgsDescription : Description
	{
		/// <summary>
		/// The event payload is a value detail, not a WebPivotValue.
		/// </summary>
		private WebPivotValueDetailDescription _detail;

		/// <summary>
		/// Returns a string indicating the specific type of <see cref="Description"/> instance in value-semantic form.
		/// </summary>
		public virtual string Type
		{
			get { return "WebPivotValueEventArgs"; }
		}

		/// <summary>
		/// The client name is "detail".
		/// </summary>
		[ClientName("detail")]
		public WebPivotValueDetailDescription Detail
		{
			get { return _detail; }
			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}

		/// <summary>
		/// Passed by value under the alias "PivotValueEventArgs".
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotValueEventArgs";
	}
}
