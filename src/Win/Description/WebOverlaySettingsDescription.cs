using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebOverlaySettings represents WebOverlaySettings.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebOverlaySettingsDescription : Description
	{
		/// <summary>
		/// Target is typed as object and declared "Unknown" in the metadata, so any value is
		/// accepted here.
		/// </summary>
		private object _target;
		/// <summary>
		/// The strategy objects are stored by reference. Changes inside them are not marked dirty
		/// on this object.
		/// </summary>
		private WebPositionStrategyDescription _positionStrategy;
		private WebScrollStrategyDescription _scrollStrategy;
		private bool _modal;
		private bool _closeOnOutsideClick;
		private bool _closeOnEscape;
		public virtual string Type => "WebOverlaySettings";
                /// <summary>
                /// Sets / Gets the Target of the WebOverlaySettings
                /// </summary>
                [ClientName("target")]
		public object Target
		{
			get
			{                return this._target;
			}
			// Each set marks "Target" dirty, even when the value is unchanged.
			set
			{
				this._target = value;
				MarkDirty("Target");
			}
		}
                /// <summary>
                /// Sets / Gets the PositionStrategy of the WebOverlaySettings
                /// </summary>
                [ClientName("positionStrategy")]
		public WebPositionStrategyDescription PositionStrategy
		{
			get
			{                return this._positionStrategy;
			}
			// Assigning a new strategy marks it dirty. Changing a property of the current strategy
			// does not.
			set
			{
				this._positionStrategy = value;
				MarkDirty("PositionStrategy");
			}
		}
                /// <summary>
                /// Sets / Gets the ScrollStrategy of the WebOverlaySettings
                /// </summary>
                [ClientName("scrollStrategy")]
		public WebScrollStrategyDescription ScrollStrategy
		{
			get
			{                return this._scrollStrategy;
			}
			// Same rule as PositionStrategy: only replacing the object marks "ScrollStrategy"
			// dirty.
			set
			{
				this._scrollStrategy = value;
				MarkDirty("ScrollStrategy");
			}
		}
                /// <summary>
                /// Sets / Gets the Modal of the WebOverlaySettings
                /// </summary>
                [ClientName("modal")]
		public bool Modal
		{
			get
			{                return this._modal;
			}
			// Each set marks "Modal" dirty, even when the value is unchanged.
			set
			{
				this._modal = value;
				MarkDirty("Modal");
			}
		}
                /// <summary>
                /// Sets / Gets the CloseOnOutsideClick of the WebOverlaySettings
                /// </summary>
                [ClientName("closeOnOutsideClick")]
		public bool CloseOnOutsideClick
		{
			get
			{                return this._closeOnOutsideClick;
			}
			// Each set marks "CloseOnOutsideClick" dirty, even when the value is unchanged.
			set
			{
				this._closeOnOutsideClick = value;
				MarkDirty("CloseOnOutsideClick");
			}
		}
                /// <summary>
                /// Sets / Gets the CloseOnEscape of the WebOverlaySettings
                /// </summary>
                [ClientName("closeOnEscape")]
		public bool CloseOnEscape
		{
			get
			{                return this._closeOnEscape;
			}
			// Each set marks "CloseOnEscape" dirty, even when the value is unchanged.
			set
			{
				this._closeOnEscape = value;
				MarkDirty("CloseOnEscape");
			}
		}
    }
}
