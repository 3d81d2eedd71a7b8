using System;

using System.ComponentModel;

#if PORTABLE || DATAMODELING_WINCORLIB
using XilType = System.Type;
using Infragistics.Portable;
#else
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides a component description model for  
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public abstract class RadialBaseDescription : MarkerSeriesDescription
	{
		private bool _isCustomRadialStyleAllowed;
		private bool _isCustomRadialMarkerStyleAllowed;
		private string _angleAxisRef;
		private string _valueAxisRef;
		private bool _clipSeriesToBounds;
		private string _assigningRadialStyle;
		private string _assigningRadialMarkerStyle;

				/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value></value>
		public override string Type
		{
			get
			{
				return "RadialBase";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RadialBase"/> class.
		/// </summary>
		public RadialBaseDescription()
		{
		}

		/// <summary>
		/// Gets or sets the is custom radial style allowed.
		/// </summary>
		/// <value>The is custom radial style allowed.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("isCustomRadialStyleAllowed")]
		public bool IsCustomRadialStyleAllowed
		{
			get { return this._isCustomRadialStyleAllowed; }
			set
			{
				this._isCustomRadialStyleAllowed = value;
				this.MarkDirty("IsCustomRadialStyleAllowed");
			}
		}

		/// <summary>
		/// Gets or sets the is custom radial marker style allowed.
		/// </summary>
		/// <value>The is custom radial marker style allowed.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("isCustomRadialMarkerStyleAllowed")]
		public bool IsCustomRadialMarkerStyleAllowed
		{
			get { return this._isCustomRadialMarkerStyleAllowed; }
			set
			{
				this._isCustomRadialMarkerStyleAllowed = value;
				this.MarkDirty("IsCustomRadialMarkerStyleAllowed");
			}
		}

		/// <summary>
		/// Gets or sets the angle axis ref.
		/// </summary>
		/// <value>The angle axis ref.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("angleAxisRef")]
		public string AngleAxisRef
		{
			get { return this._angleAxisRef; }
			set
			{
				this._angleAxisRef = value;
				this.MarkDirty("AngleAxisRef");
			}
		}

		/// <summary>
		/// Gets or sets the value axis ref.
		/// </summary>
		/// <value>The value axis ref.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("valueAxisRef")]
		public string ValueAxisRef
		{
			get { return this._valueAxisRef; }
			set
			{
				this._valueAxisRef = value;
				this.MarkDirty("ValueAxisRef");
			}
		}

		/// <summary>
		/// Gets or sets the clip series to bounds.
		/// </summary>
		/// <value>The clip series to bounds.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("clipSeriesToBounds")]
		public bool ClipSeriesToBounds
		{
			get { return this._clipSeriesToBounds; }
			set
			{
				this._clipSeriesToBounds = value;
				this.MarkDirty("ClipSeriesToBounds");
			}
		}

		/// <summary>
		/// Gets or sets the assigning radial style ref.
		/// </summary>
		/// <value>The assigning radial style ref.</value>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("assigningRadialStyleRef")]
		public string AssigningRadialStyleRef
		{
			get { return this._assigningRadialStyle; }
			set
			{
				this._assigningRadialStyle = value;
				this.MarkDirty("AssigningRadialStyleRef");
			}
		}

		/// <summary>
		/// Gets or sets the assigning radial marker style ref.
		/// </summary>
		/// <value>The assigning radial marker style ref.</value>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("assigningRadialMarkerStyleRef")]
		public string AssigningRadialMarkerStyleRef
		{
			get { return this._assigningRadialMarkerStyle; }
			set
			{
				this._assigningRadialMarkerStyle = value;
				this.MarkDirty("AssigningRadialMarkerStyleRef");
			}
		}

		

	}
}
