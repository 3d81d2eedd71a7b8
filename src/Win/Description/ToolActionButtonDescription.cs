/*
 * Concrete tool action that adds nothing to ToolActionDescription except the ToolActionButton type
 * key.
 */
using System.Windows;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class ToolActionButtonDescription : ToolActionDescription
	{
		public override string Type
		{
			get
			{
				return "ToolActionButton";
			}
		}
	}
}
