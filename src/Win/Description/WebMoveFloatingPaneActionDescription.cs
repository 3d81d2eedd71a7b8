using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebMoveFloatingPaneAction represents WebMoveFloatingPaneAction.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebMoveFloatingPaneActionDescription : WebPaneDragActionDescription
	{
		/// <summary>
		/// A drag action that moves a floating pane between two WebDockManagerPoint locations.
		/// </summary>
		private string _actionType;
		private WebDockManagerPointDescription _oldLocation;
		private WebDockManagerPointDescription _newLocation;
		public override string Type => "WebMoveFloatingPaneAction";
                /// <summary>
                /// Sets / Gets the ActionType of the WebMoveFloatingPaneAction
                /// </summary>
                [ClientName("actionType")]
		public string ActionType
		{
			get
			{                return this._actionType;
			}
			// Each set marks the property dirty, with no check for an equal value.
			set
			{
				this._actionType = value;
				MarkDirty("ActionType");
			}
		}
                /// <summary>
                /// Sets / Gets the OldLocation of the WebMoveFloatingPaneAction
                /// </summary>
                [ClientName("oldLocation")]
		public WebDockManagerPointDescription OldLocation
		{
			get
			{                return this._oldLocation;
			}
			// The location object is stored as given, so later changes to it are not marked dirty
			// here.
			set
			{
				this._oldLocation = value;
				MarkDirty("OldLocation");
			}
		}
                /// <summary>
                /// Sets / Gets the NewLocation of the WebMoveFloatingPaneAction
                /// </summary>
                [ClientName("newLocation")]
		public WebDockManagerPointDescription NewLocation
		{
			get
			{                return this._newLocation;
			}
			set
			{
				this._newLocation = value;
				MarkDirty("NewLocation");
			}
		}
		/// <summary>
		/// The alias matches the __qualifiedNameTS value in this type's metadata.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "MoveFloatingPaneAction";
    }
}
