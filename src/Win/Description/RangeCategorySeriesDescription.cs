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
	public abstract class RangeCategorySeriesDescription : CategorySeriesDescription
	{
		private string _lowMemberPath;
		private string _highMemberPath;

				/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value></value>
		public override string Type
		{
			get
			{
				return "RangeCategorySeries";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeCategorySeries"/> class.
		/// </summary>
		public RangeCategorySeriesDescription()
		{
		}

		/// <summary>
		/// Gets or sets the low member path.
		/// </summary>
		/// <value>The low member path.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("lowMemberPath")]
		public string LowMemberPath
		{
			get { return this._lowMemberPath; }
			set
			{
				this._lowMemberPath = value;
				this.MarkDirty("LowMemberPath");
			}
		}

		/// <summary>
		/// Gets or sets the high member path.
		/// </summary>
		/// <value>The high member path.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("highMemberPath")]
		public string HighMemberPath
		{
			get { return this._highMemberPath; }
			set
			{
				this._highMemberPath = value;
				this.MarkDirty("HighMemberPath");
			}
		}

		

	}
}
