/*
 * Describes the argument of the tree's selection-change event, holding the details in Detail.
 * Unlike its detail type, it declares no marshal-by-value fields.
 */
#pragma warning disable 1591

using System;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
	[DontHide, DontObfuscate]
	public class WebTreeSelectionOptionsEventArgsDescription : Description
	{
		public virtual string Type
		{
			get { return "WebTreeSelectionOptionsEventArgs"; }
		}

		/// <summary>
		/// Null until set; setting it calls MarkDirty with "Detail", the key used in its metadata.
		/// </summary>
		private Infragistics.Win.Description.WebTreeSelectionOptionsEventDetailDescription _detail;

		[ClientName("detail")]
		public Infragistics.Win.Description.WebTreeSelectionOptionsEventDetailDescription Detail
		{
			get { return this._detail; }
			set { this._detail = value; MarkDirty("Detail"); }
		}
	}
}

#pragma warning restore 1591
