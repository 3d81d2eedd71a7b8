using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebNavDrawer represents WebNavDrawer.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebNavDrawerDescription : Description
	{
		/// <summary>
		/// Position holds one of the names listed in the metadata. The value is not checked here.
		/// </summary>
		private string _position;
		private bool _open;
		public virtual string Type => "WebNavDrawer";
                /// <summary>
                /// Sets / Gets the Position of the WebNavDrawer
                /// </summary>
                [ClientName("position")]
		public string Position
		{
			get
			{                return this._position;
			}
			// Every set marks "Position" dirty, even when the value is unchanged.
			set
			{
				this._position = value;
				MarkDirty("Position");
			}
		}
                /// <summary>
                /// Sets / Gets the Open of the WebNavDrawer
                /// </summary>
                [ClientName("open")]
		public bool Open
		{
			get
			{                return this._open;
			}
			// Every set marks "Open" dirty, even when the value is unchanged.
			set
			{
				this._open = value;
				MarkDirty("Open");
			}
		}
	}
}
