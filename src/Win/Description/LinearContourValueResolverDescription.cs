using System;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public class LinearContourValueResolverDescription : ContourValueResolverDescription
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="LinearContourValueResolverDescription"/>.
		/// </summary>
		public LinearContourValueResolverDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

		private int _valueCount;

		#endregion // Private Variables


		#region Public Properties

		/// <summary>
		/// Gets/sets how many values will be returned.
		/// </summary>
		[ClientName("valueCount")]
		public int ValueCount
		{
			get
			{
				return _valueCount;
			}
			set
			{
				_valueCount = value;
				this.MarkDirty("ValueCount");
			}
		}

		#endregion //Public Properties


		#region Members

		public override string Type { get { return "LinearContourValueResolver"; } }
		#endregion
	}
}
