/*
 * Lazily builds a shared static map from property names to type strings for "CategorySeries" by
 * layering category-specific entries over the marker series entries, then registers that map with
 * a TypeDescriptionContext. Register calls EnsureMetadata, which fills the dictionary on first
 * use. If the context already reports the dictionary as seen, it skips the rest; otherwise it
 * marks the dictionary seen and registers the two style event argument types it references. Unlike
 * the tool tip layer and axis metadata classes, no description constructor is registered for this
 * name.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class CategorySeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// The seen check keeps the two event argument types from being registered again into
			// the same context, but a repeated Register call with that context still reaches
			// context.Register below.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			AssigningCategoryStyleEventArgsDescriptionMetadata.Register( context );
			AssigningCategoryMarkerStyleEventArgsDescriptionMetadata.Register( context );
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The marker series entries go in first, so any key assigned below with the same name
			// overwrites the inherited value.
			MarkerSeriesDescriptionMetadata.FillMetadata( metadata );

			metadata[ "IsCustomCategoryStyleAllowed" ] = "Boolean";
			metadata[ "IsCustomCategoryMarkerStyleAllowed" ] = "Boolean";
			metadata[ "UseHighMarkerFidelity" ] = "Boolean";
			metadata[ "TransitionInMode" ] = "ExportedType:string:CategoryTransitionInMode";
			// A semicolon-separated list of the allowed names, paired with the ExportedType entry
			// for the same property just above.
			metadata[ "TransitionInMode@names" ] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum";
			metadata[ "IsTransitionInEnabled" ] = "Boolean";
			// Event references use the key with a Ref suffix, and the value carries the
			// camel-cased event name after "EventRef::".
			metadata["AssigningCategoryStyleRef"] = "EventRef::assigningCategoryStyle";
			metadata["AssigningCategoryMarkerStyleRef"] = "EventRef::assigningCategoryMarkerStyle";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("CategorySeries", _metadata);
		}
	}
}
