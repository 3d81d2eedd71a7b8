using System;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides information about <see cref="CellActionManager"/>.
	/// </summary>
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public abstract class CellActionManagerDescription : Description
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="CellActionManagerDescription"/>.
		/// </summary>
		public CellActionManagerDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

		private bool _isControlPressed;
		private bool _isShiftPressed;

		#endregion // Private Variables


		#region Public Properties

		/// <summary>
		/// Gets/sets if thers a a CTRL key pressed or not.
		/// </summary>
		[ClientName("isControlPressed")]
		public bool IsControlPressed
		{
			get
			{
				return _isControlPressed;
			}
			set
			{
				_isControlPressed = value;
				this.MarkDirty("IsControlPressed");
			}
		}

		/// <summary>
		/// Gets/sets if thers a a SHIFT key pressed or not.
		/// </summary>
		[ClientName("isShiftPressed")]
		public bool IsShiftPressed
		{
			get
			{
				return _isShiftPressed;
			}
			set
			{
				_isShiftPressed = value;
				this.MarkDirty("IsShiftPressed");
			}
		}

		#endregion //Public Properties


		#region Members

		public virtual string Type { get { return "CellActionManager"; } }
		#endregion
	}
}
