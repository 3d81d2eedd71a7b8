using System;
using System.Drawing;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public class LinearGraphRangeDescription : Description
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="LinearGraphRangeDescription"/>.
		/// </summary>
		public LinearGraphRangeDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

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

		#endregion // Private Variables


		#region Public Properties

		/// <summary>
		/// Gets/sets the name of the range.
		/// </summary>
		[ClientName("name")]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				this.MarkDirty("Name");
			}
		}

		/// <summary>
		/// Gets/sets the brush to fill this interval with.
		/// </summary>
		[ClientName("brush")]
		public string Brush
		{
			get
			{
				return _brush;
			}
			set
			{
				_brush = value;
				this.MarkDirty("Brush");
			}
		}

		/// <summary>
		/// Gets/sets the outline brush to fill with.
		/// </summary>
		[ClientName("outline")]
		public string Outline
		{
			get
			{
				return _outline;
			}
			set
			{
				_outline = value;
				this.MarkDirty("Outline");
			}
		}

		/// <summary>
		/// Gets/sets the start value of the interval.
		/// </summary>
		[ClientName("startValue")]
		public double StartValue
		{
			get
			{
				return _startValue;
			}
			set
			{
				_startValue = value;
				this.MarkDirty("StartValue");
			}
		}

		/// <summary>
		/// Gets/sets the end value of the interval.
		/// </summary>
		[ClientName("endValue")]
		public double EndValue
		{
			get
			{
				return _endValue;
			}
			set
			{
				_endValue = value;
				this.MarkDirty("EndValue");
			}
		}

		/// <summary>
		/// Gets/sets the extent for inner start cap.
		/// </summary>
		[ClientName("innerStartExtent")]
		public double InnerStartExtent
		{
			get
			{
				return _innerStartExtent;
			}
			set
			{
				_innerStartExtent = value;
				this.MarkDirty("InnerStartExtent");
			}
		}

		/// <summary>
		/// Gets/sets the extent for inner end cap.
		/// </summary>
		[ClientName("innerEndExtent")]
		public double InnerEndExtent
		{
			get
			{
				return _innerEndExtent;
			}
			set
			{
				_innerEndExtent = value;
				this.MarkDirty("InnerEndExtent");
			}
		}

		/// <summary>
		/// Gets/sets the extent for Outer start cap.
		/// </summary>
		[ClientName("outerStartExtent")]
		public double OuterStartExtent
		{
			get
			{
				return _outerStartExtent;
			}
			set
			{
				_outerStartExtent = value;
				this.MarkDirty("OuterStartExtent");
			}
		}

		/// <summary>
		/// Gets/sets the extent for Outer end cap.
		/// </summary>
		[ClientName("outerEndExtent")]
		public double OuterEndExtent
		{
			get
			{
				return _outerEndExtent;
			}
			set
			{
				_outerEndExtent = value;
				this.MarkDirty("OuterEndExtent");
			}
		}

		/// <summary>
		/// Gets/sets the width of the outline brush.
		/// </summary>
		[ClientName("strokeThickness")]
		public double StrokeThickness
		{
			get
			{
				return _strokeThickness;
			}
			set
			{
				_strokeThickness = value;
				this.MarkDirty("StrokeThickness");
			}
		}

		#endregion //Public Properties


		#region Members

		public virtual string Type { get { return "LinearGraphRange"; } }
		#endregion
	}
}
