/*
 * Builds the shared property-type table for the abstract ToolAction and registers it under that
 * key without a factory. Each derived metadata class calls FillMetadata to copy these entries into
 * its own table. EnsureMetadata also registers the two event-argument types when a context first
 * sees this table.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	public class ToolActionDescriptionMetadata
	{	
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Reached only after the table is built, so this check always receives a filled
			// dictionary.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			// These run only after MarkSeen, so if their registration leads back into this method,
			// the HasMetadata check above can return early instead of repeating the work.
			ToolCommandEventArgsDescriptionMetadata.Register(context);
			ToolActionPerformedEventArgsDescriptionMetadata.Register(context);
		}
		/// <summary>
		/// Adds keys without clearing the dictionary, so entries already in it stay unless one of
		/// these keys replaces them.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			//// inheriting base type
			// no base type(Description) metadata to include
			
			metadata["Actions"] = "Collection:ToolAction:ToolActionCollection:ToolAction";
			metadata["Width"] = "Number:double";
			metadata["ParentId"] = "String";
			metadata["BeforeId"] = "String";
			metadata["AfterId"] = "String";
			metadata["OverlayId"] = "String";
			metadata["CommandId"] = "String";
			metadata["CommandArgument"] = "String";
			metadata["CommandArgumentValue"] = "Unknown";
			metadata["PaddingLeft"] = "Number:double";
			metadata["ActualPaddingLeft"] = "Number:double";
			metadata["PaddingRight"] = "Number:double";
			metadata["ActualPaddingRight"] = "Number:double";
			metadata["PaddingBottom"] = "Number:double";
			metadata["ActualPaddingBottom"] = "Number:double";
			metadata["PaddingTop"] = "Number:double";
			metadata["ActualPaddingTop"] = "Number:double";
			metadata["ActualHoverBackground"] = "Brush";
			metadata["HoverBackground"] = "Brush";
			metadata["ActualBackground"] = "Brush";
			metadata["Background"] = "Brush";
			metadata["ActualTextColor"] = "Brush";
			metadata["TextColor"] = "Brush";
			metadata["ActualDisabledTextColor"] = "Brush";
			metadata["DisabledTextColor"] = "Brush";
			// The font entries carry a parenthesized prefix ahead of the type name; no other entry
			// in this table has one.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata["IsDisabled"] = "Boolean";
			metadata["Name"] = "String";
			metadata["Title"] = "String";
			metadata["Subtitle"] = "String";
			metadata["IconName"] = "String";
			metadata["IconCollectionName"] = "String";
			metadata["IconViewBoxLeft"] = "Number:double";
			metadata["IconViewBoxTop"] = "Number:double";
			metadata["IconViewBoxWidth"] = "Number:double";
			metadata["IconViewBoxHeight"] = "Number:double";
			metadata["IconFill"] = "Brush";
			metadata["ActualIconFill"] = "Brush";
			metadata["IconStroke"] = "Brush";
			metadata["ActualIconStroke"] = "Brush";
			// The @names key is a separate dictionary entry holding the semicolon-separated names
			// for Visibility, here two: Visible and Collapsed.
			metadata["Visibility"] = "ExportedType:string:Visibility";
			metadata["Visibility@names"] = "Visible;Collapsed";
			// The lower-case name after the double colon matches the property name without its Ref
			// suffix.
			metadata["OnCommandRef"] = "EventRef::onCommand";
			metadata["PerformedRef"] = "EventRef::performed";
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("ToolAction", _metadata);
		}
	}
}
