/*
 * Tool action with a checked flag added to ToolActionDescription, registered under the
 * ToolActionCheckbox key.
 */
using System.Windows;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class ToolActionCheckboxDescription : ToolActionDescription
	{
		public override string Type
		{
			get
			{
				return "ToolActionCheckbox";
			}
		}
		private bool _isChecked;
		[ClientName("isChecked")]
		public bool IsChecked
		{
			get
			{
				return this._isChecked;
			}
			set
			{
				this._isChecked = value;
				// The name passed here matches the IsChecked metadata key.
				this.MarkDirty("IsChecked");
			}
		}
	}
}
