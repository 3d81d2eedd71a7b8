using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebNavDrawerItem represents WebNavDrawerItem.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebNavDrawerItemDescription : Description
	{
		/// <summary>
		/// Holds the Disabled and Active flags of a drawer item.
		/// </summary>
		private bool _disabled;
		private bool _active;
		public virtual string Type => "WebNavDrawerItem";
                /// <summary>
                /// Sets / Gets the Disabled of the WebNavDrawerItem
                /// </summary>
                [ClientName("disabled")]
		public bool Disabled
		{
			get
			{                return this._disabled;
			}
			// Each set marks "Disabled" dirty, even when the value is unchanged.
			set
			{
				this._disabled = value;
				MarkDirty("Disabled");
			}
		}
                /// <summary>
                /// Sets / Gets the Active of the WebNavDrawerItem
                /// </summary>
                [ClientName("active")]
		public bool Active
		{
			get
			{                return this._active;
			}
			// Each set marks "Active" dirty, even when the value is unchanged.
			set
			{
				this._active = value;
				MarkDirty("Active");
			}
		}
	}
}
