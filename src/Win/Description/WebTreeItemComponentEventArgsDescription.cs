/*
 * Describes the argument passed with tree item events; it holds the affected item as a
 * WebTreeItemDescription in Detail. Setting Detail calls MarkDirty with the same name that its
 * metadata uses as a key.
 */
#pragma warning disable 1591

using System;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
	[DontHide, DontObfuscate]
	public class WebTreeItemComponentEventArgsDescription : Description
	{
	
		[DontObfuscate]
		private static bool __marshalByValue = true;
		
		/// <summary>
		/// Matches the TreeItemComponentEventArgs name in this type's __qualifiedNameTS metadata
		/// entry.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "TreeItemComponentEventArgs";
		
		public virtual string Type
		{
			get { return "WebTreeItemComponentEventArgs"; }
		}

		private Infragistics.Win.Description.WebTreeItemDescription _detail;

		[ClientName("detail")]
		public Infragistics.Win.Description.WebTreeItemDescription Detail
		{
			get { return this._detail; }
			set { this._detail = value; MarkDirty("Detail"); }
		}
	}
}

#pragma warning restore 1591
