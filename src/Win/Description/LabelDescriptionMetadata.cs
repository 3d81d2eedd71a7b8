/*
 * Builds the property metadata for the Label description type and registers it, with a factory for
 * LabelDescription, in a TypeDescriptionContext. Register drives the sequence. EnsureMetadata
 * fills the shared static dictionary on first use and checks it against the context. Then the
 * constructor and the dictionary are registered under the name "Label". FillMetadata starts from
 * the input-group-item entries and then adds or replaces Label's own entries.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class LabelDescriptionMetadata
	{
		
		#region fields

		/// <summary>
		/// Shared by every context. EnsureMetadata builds it once, and every later call gets the
		/// same instance back.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		
		#endregion
		#region methods

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Filling happens before the context check, so the dictionary is complete whenever any
			// context sees it.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that already reports this dictionary returns here without being marked
			// again.
			if ( context.HasMetadata(_metadata) )
				return;
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base entries go in first. The indexer assignments below overwrite any key the
			// base set, so Label's values win on duplicate keys.
			InputGroupItemDescriptionMetadata.FillMetadata(metadata);

			metadata["__qualifiedNameTS"] = "String:XLabel";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			// Keys ending in "@names" hold the semicolon-separated member names for the exported
			// type given under the matching key.
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["ActualTextColor"] = "Brush";
			metadata["ActualHighlightTextColor"] = "Brush";
			metadata["ActualHoverHighlightTextColor"] = "Brush";
			metadata["ActualHoverTextColor"] = "Brush";
			metadata["TextColor"] = "Brush";
			metadata["HighlightTextColor"] = "Brush";
			metadata["HoverHighlightTextColor"] = "Brush";
			// The parenthesized part is a comma-separated list of prefix:name entries, some with a
			// /transform suffix, and the value type follows the closing parenthesis.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata["HoverTextColor"] = "Brush";
			metadata["Id"] = "String";
			metadata["Display"] = "String";
			metadata["FlexDirection"] = "String";
			metadata["FlexGrow"] = "String";
			metadata["AlignItems"] = "String";
			metadata["AlignSelf"] = "String";
			metadata["TabIndex"] = "Number:int";
			metadata["For"] = "(w:ForAttribute,xam:ForAttribute,wf:ForAttribute)String";
			metadata["AriaLabel"] = "String";
			metadata["Text"] = "String";
			metadata["IsHover"] = "Boolean";
			metadata["Value"] = "Boolean";
			metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
		}
		#endregion
		#region methods


		/// <summary>
		/// Registers this type and its properties with the context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// This call must come first so that _metadata is non-null when it is passed to
			// context.Register below.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("Label", () => new LabelDescription());
			context.Register("Label", _metadata);
		}
		#endregion
	}
}
