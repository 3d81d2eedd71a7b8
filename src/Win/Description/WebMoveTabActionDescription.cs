using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebMoveTabAction represents WebMoveTabAction.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebMoveTabActionDescription : WebPaneDragActionDescription
	{
		/// <summary>
		/// A drag action that moves a tab from one index to another. The indices are stored as
		/// double.
		/// </summary>
		private string _actionType;
		private double _oldIndex;
		private double _newIndex;
		public override string Type => "WebMoveTabAction";
                /// <summary>
                /// Sets / Gets the ActionType of the WebMoveTabAction
                /// </summary>
                [ClientName("actionType")]
		public string ActionType
		{
			get
			{                return this._actionType;
			}
			set
			{
				this._actionType = value;
				MarkDirty("ActionType");
			}
		}
                /// <summary>
                /// Sets / Gets the OldIndex of the WebMoveTabAction
                /// </summary>
                [ClientName("oldIndex")]
		public double OldIndex
		{
			get
			{                return this._oldIndex;
			}
			// Any assignment marks the property dirty, including the value it already has.
			set
			{
				this._oldIndex = value;
				MarkDirty("OldIndex");
			}
		}
                /// <summary>
                /// Sets / Gets the NewIndex of the WebMoveTabAction
                /// </summary>
                [ClientName("newIndex")]
		public double NewIndex
		{
			get
			{                return this._newIndex;
			}
			set
			{
				this._newIndex = value;
				MarkDirty("NewIndex");
			}
		}
		/// <summary>
		/// The alias matches the __qualifiedNameTS value "MoveTabAction" in the metadata.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "MoveTabAction";
    }
}
