using System;
using Infragistics.Portable.Runtime;

#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides information about <see cref="LiteralFilterExpression"/>.
	/// </summary>
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public class LiteralFilterExpressionDescription : FilterExpressionDescription
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="LiteralFilterExpressionDescription"/>.
		/// </summary>
		public LiteralFilterExpressionDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

		private object _literalValue;
		private bool _leaveUnquoted;

		#endregion // Private Variables


		#region Public Properties

		/// <summary>
		/// Gets/sets an object which represents a literal value.
		/// </summary>
		[ClientName("literalValue")]
		public object LiteralValue
		{
			get
			{
				return _literalValue;
			}
			set
			{
				_literalValue = value;
				this.MarkDirty("LiteralValue");
			}
		}

		/// <summary>
		/// Gets/sets if the literal represented by the FilterValue should be quoted or not.
		/// </summary>
		[ClientName("leaveUnquoted")]
		public bool LeaveUnquoted
		{
			get
			{
				return _leaveUnquoted;
			}
			set
			{
				_leaveUnquoted = value;
				this.MarkDirty("LeaveUnquoted");
			}
		}

		#endregion //Public Properties

		#region Members

		public override string Type { get { return "LiteralFilterExpression"; } }

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "LiteralFilterExpression";
		#endregion
	}
}
