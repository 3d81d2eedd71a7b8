/*
 * Adds a checked flag to ToolActionInfoDescription; Type and the alias field both hold the
 * ToolActionCheckboxInfo registration key.
 */
using System.Windows;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class ToolActionCheckboxInfoDescription : ToolActionInfoDescription
	{
		public override string Type
		{
			get
			{
				return "ToolActionCheckboxInfo";
			}
		}
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ToolActionCheckboxInfo";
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
				// Reports the change under the property's C# name, which is the same string used
				// as the metadata key.
				this.MarkDirty("IsChecked");
			}
		}
	}
}
