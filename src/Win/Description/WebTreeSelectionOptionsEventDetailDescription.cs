/*
 * Describes the detail carried by the selection-change event arguments: an array of tree item
 * descriptions in NewSelection, which stays null until set.
 */
#pragma warning disable 1591

using System;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
	[DontHide, DontObfuscate]
	public class WebTreeSelectionOptionsEventDetailDescription : Description
	{
	
		[DontObfuscate]
		private static bool __marshalByValue = true;
		
		[DontObfuscate]
		private static string __marshalByValueAlias = "TreeSelectionOptionsEventDetail";
		
		public virtual string Type
		{
			get { return "WebTreeSelectionOptionsEventDetail"; }
		}

		private Infragistics.Win.Description.WebTreeItemDescription[] _newSelection;

		[ClientName("newSelection")]
		public Infragistics.Win.Description.WebTreeItemDescription[] NewSelection
		{
			get { return this._newSelection; }
			set { this._newSelection = value; MarkDirty("NewSelection"); }
		}
	}
}

#pragma warning restore 1591
