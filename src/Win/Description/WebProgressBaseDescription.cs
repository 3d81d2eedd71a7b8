using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes the shared part of the linear and circular progress indicators; only its subclasses are registered with a constructor.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class WebProgressBaseDescription : Description
	{
		#region Members
		private double _max;
		private double _value;
		private string _variant;
		private double _animationDuration;
		private bool _indeterminate;
		private bool _hideLabel;
		private string _labelFormat;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type { get { return "WebProgressBase"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="WebProgressBaseDescription"/> class.
		/// </summary>
		protected WebProgressBaseDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region Max
		/// <summary>
		/// Gets or sets the maximum value of the progress indicator.
		/// </summary>
		[ClientName("max")]
		public double Max
		{
			get { return _max; }
			set
			{
				_max = value;
				MarkDirty("Max");
			}
		}
		#endregion // Max

		#region Value
		/// <summary>
		/// Gets or sets the current value of the progress indicator.
		/// </summary>
		[ClientName("value")]
		public double Value
		{
			get { return _value; }
			set
			{
				_value = value;
				MarkDirty("Value");
			}
		}
		#endregion // Value

		#region Variant
		/// <summary>
		/// Gets or sets the variant name, one of Primary, Info, Success, Warning or Danger.
		/// </summary>
		[ClientName("variant")]
		public string Variant
		{
			get { return _variant; }
			set
			{
				_variant = value;
				MarkDirty("Variant");
			}
		}
		#endregion // Variant

		#region AnimationDuration
		/// <summary>
		/// Gets or sets the duration of the progress animation, in milliseconds.
		/// </summary>
		[ClientName("animationDuration")]
		public double AnimationDuration
		{
			get { return _animationDuration; }
			set
			{
				_animationDuration = value;
				MarkDirty("AnimationDuration");
			}
		}
		#endregion // AnimationDuration

		#region Indeterminate
		/// <summary>
		/// Gets or sets whether the progress is shown as indeterminate.
		/// </summary>
		[ClientName("indeterminate")]
		public bool Indeterminate
		{
			get { return _indeterminate; }
			set
			{
				_indeterminate = value;
				MarkDirty("Indeterminate");
			}
		}
		#endregion // Indeterminate

		#region HideLabel
		/// <summary>
		/// Gets or sets whether the value label is hidden.
		/// </summary>
		[ClientName("hideLabel")]
		public bool HideLabel
		{
			get { return _hideLabel; }
			set
			{
				_hideLabel = value;
				MarkDirty("HideLabel");
			}
		}
		#endregion // HideLabel

		#region LabelFormat
		/// <summary>
		/// Gets or sets the format of the value label.
		/// </summary>
		[ClientName("labelFormat")]
		public string LabelFormat
		{
			get { return _labelFormat; }
			set
			{
				_labelFormat = value;
				MarkDirty("LabelFormat");
			}
		}
		#endregion // LabelFormat
		#endregion //Public Properties
	}
}
