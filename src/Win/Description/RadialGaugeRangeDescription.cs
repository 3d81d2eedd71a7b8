using System;

using System.ComponentModel;
using System.Drawing;
using Infragistics.Portable;


namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides a component description model for  
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class RadialGaugeRangeDescription : Description
	{
		/// <summary>
		/// Each field backs a property whose setter calls MarkDirty, so only the values that have
		/// been assigned are reported as changed.
		/// </summary>
		private string _name;
		private string _brush;
		private string _outline;
		private double _startValue;
		private double _endValue;
		private double _innerStartExtent;
		private double _innerEndExtent;
		private double _outerStartExtent;
		private double _outerEndExtent;
		private double _strokeThickness;

				/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value></value>
		public virtual string Type
		{
			// This string must match the key used in RadialGaugeRangeDescriptionMetadata.Register,
			// or the factory lookup and the metadata lookup will not meet.
			get
			{
				return "RadialGaugeRange";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RadialGaugeRange"/> class.
		/// </summary>
		public RadialGaugeRangeDescription()
		{
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("name")]
		public string Name
		{
			get { return this._name; }
			set
			{
				// The field is stored before MarkDirty runs, so any dirty handler reads the new
				// value.
				this._name = value;
				this.MarkDirty("Name");
			}
		}

		/// <summary>
		/// Gets or sets the brush.
		/// </summary>
		/// <value>The brush.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("brush")]
		public string Brush
		{
			get { return this._brush; }
			set
			{
				// Brush and Outline are held as strings; their metadata type is Brush, and
				// conversion happens in the serializer.
				this._brush = value;
				this.MarkDirty("Brush");
			}
		}

		/// <summary>
		/// Gets or sets the outline.
		/// </summary>
		/// <value>The outline.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("outline")]
		public string Outline
		{
			get { return this._outline; }
			set
			{
				this._outline = value;
				this.MarkDirty("Outline");
			}
		}

		/// <summary>
		/// Gets or sets the start value.
		/// </summary>
		/// <value>The start value.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("startValue")]
		public double StartValue
		{
			get { return this._startValue; }
			set
			{
				// StartValue and EndValue are not checked against each other; either order is
				// stored as given.
				this._startValue = value;
				this.MarkDirty("StartValue");
			}
		}

		/// <summary>
		/// Gets or sets the end value.
		/// </summary>
		/// <value>The end value.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("endValue")]
		public double EndValue
		{
			get { return this._endValue; }
			set
			{
				this._endValue = value;
				this.MarkDirty("EndValue");
			}
		}

		/// <summary>
		/// Gets or sets the inner start extent.
		/// </summary>
		/// <value>The inner start extent.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("innerStartExtent")]
		public double InnerStartExtent
		{
			get { return this._innerStartExtent; }
			set
			{
				// The four extents are stored independently, and no range check is applied to
				// them.
				this._innerStartExtent = value;
				this.MarkDirty("InnerStartExtent");
			}
		}

		/// <summary>
		/// Gets or sets the inner end extent.
		/// </summary>
		/// <value>The inner end extent.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("innerEndExtent")]
		public double InnerEndExtent
		{
			get { return this._innerEndExtent; }
			set
			{
				this._innerEndExtent = value;
				this.MarkDirty("InnerEndExtent");
			}
		}

		/// <summary>
		/// Gets or sets the outer start extent.
		/// </summary>
		/// <value>The outer start extent.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("outerStartExtent")]
		public double OuterStartExtent
		{
			get { return this._outerStartExtent; }
			set
			{
				this._outerStartExtent = value;
				this.MarkDirty("OuterStartExtent");
			}
		}

		/// <summary>
		/// Gets or sets the outer end extent.
		/// </summary>
		/// <value>The outer end extent.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("outerEndExtent")]
		public double OuterEndExtent
		{
			get { return this._outerEndExtent; }
			set
			{
				this._outerEndExtent = value;
				this.MarkDirty("OuterEndExtent");
			}
		}

		/// <summary>
		/// Gets or sets the stroke thickness.
		/// </summary>
		/// <value>The stroke thickness.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("strokeThickness")]
		public double StrokeThickness
		{
			get { return this._strokeThickness; }
			set
			{
				// StrokeThickness accepts any double, including zero or a negative value.
				this._strokeThickness = value;
				this.MarkDirty("StrokeThickness");
			}
		}

		

	}
}
