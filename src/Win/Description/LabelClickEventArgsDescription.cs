using System;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public class LabelClickEventArgsDescription : Description
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="LabelClickEventArgsDescription"/>.
		/// </summary>
		public LabelClickEventArgsDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

		private bool _allowSliceClick;

		#endregion // Private Variables


		#region Public Properties

		/// <summary>
		/// Gets/sets whether a respective SliceClick event will raise or not. 
		/// </summary>
		[ClientName("allowSliceClick")]
		public bool AllowSliceClick
		{
			get
			{
				return _allowSliceClick;
			}
			set
			{
				_allowSliceClick = value;
				this.MarkDirty("AllowSliceClick");
			}
		}

		#endregion //Public Properties


		#region Members

		public virtual string Type { get { return "LabelClickEventArgs"; } }
		#endregion
	}
}
