using System;
using System.ComponentModel;
using Infragistics.Controls.Maps;



using ZZZEditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Provides the arguments for custom tile processing.
	/// </summary>
	public partial class GetTileImageUriArgs : 
		System.EventArgs,
		IWidgetExternalObject
	{
		#region Members
		/// <summary>
		/// The three tile values are given to the engine object at construction and also have
		/// setters. The URI starts unset until a handler assigns it.
		/// </summary>
		internal readonly Infragistics.Controls.Maps.GetTileImageUriArgs _implementation;
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Creates a new instance of the <see cref="GetTileImageUriArgs"/> class.
		/// </summary>
		public GetTileImageUriArgs(int tileLevel, int tilePositionX, int tilePositionY)
			: this(new Infragistics.Controls.Maps.GetTileImageUriArgs(tileLevel, tilePositionX, tilePositionY))
		{
		}

		/// <summary>
		/// This initializes the Wrapper Object.
		/// </summary>
		internal GetTileImageUriArgs(Infragistics.Controls.Maps.GetTileImageUriArgs impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;
		}
		#endregion // Constructor

		#region Implementation Property
		internal Infragistics.Controls.Maps.GetTileImageUriArgs Implementation
		{
			get
			{
				return _implementation;
			}
		}
		#endregion // Implementation Property
		#region Interface Implementations
		object IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}

		#endregion // Interface Implementations

		#region Public

		/// <summary>
		/// Gets or sets a Uri pointing to a custom tile image.
		/// </summary>
		/// <value>The tile image uri.</value>
		public string TileImageUri
		{
			get
			{
				return this.Implementation.TileImageUri;
			}
			set
			{
				// The URI is kept as a string and is not parsed or checked here, so an invalid
				// value reaches the engine unchanged.
				this.Implementation.TileImageUri = value;
			}
		}

		/// <summary>
		/// Gets the tile level.
		/// </summary>
		/// <value>The tile level.</value>
		public int TileLevel
		{
			get
			{
				return this.Implementation.TileLevel;
			}
			set
			{
				// The summaries say "Gets", yet the level and both positions can be written, and a
				// write goes straight to the engine args.
				this.Implementation.TileLevel = value;
			}
		}

		/// <summary>
		/// Gets the tile position X.
		/// </summary>
		/// <value>The tile position X.</value>
		public int TilePositionX
		{
			get
			{
				return this.Implementation.TilePositionX;
			}
			set
			{
				this.Implementation.TilePositionX = value;
			}
		}

		/// <summary>
		/// Gets the tile position Y.
		/// </summary>
		/// <value>The tile position Y.</value>
		public int TilePositionY
		{
			get
			{
				return this.Implementation.TilePositionY;
			}
			set
			{
				this.Implementation.TilePositionY = value;
			}
		}

		#endregion Public
	}
}
