/*
 * Builds the ListPanel property metadata and registers it, with a factory for
 * ListPanelDescription, under the name "ListPanel". On the first pass for a context,
 * EnsureMetadata also registers the four ListPanel event-argument description types. The
 * item-updating type in turn registers the item model. FillMetadata calls no base metadata, so the
 * dictionary holds only the entries listed here.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class ListPanelDescriptionMetadata
	{
		
		#region fields

		private static Dictionary<string, string> _metadata;
		
		#endregion
		#region methods

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// The dependent registrations below run only when this check falls through. A context
			// that already reports the ListPanel dictionary skips them.
			if ( context.HasMetadata(_metadata) )
				return;
			// Marked before the dependents are registered, so the ListPanel dictionary is already
			// recorded in the context while they run.
			context.MarkSeen(_metadata);
			ListPanelContentRefreshedEventArgsDescriptionMetadata.Register(context);
			ListPanelTemplateItemUpdatingEventArgsDescriptionMetadata.Register(context);
			ListPanelTemplateWidthRequestedEventArgsDescriptionMetadata.Register(context);
			ListPanelTemplateHeightRequestedEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			
			// DataSourceRef and DataSource list the same prefixed names. They differ only in the
			// value type after the closing parenthesis.
			metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
			metadata["DataSource"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";
			metadata["RowHeight"] = "Number:int";
			metadata["ActualRowHeight"] = "Number:double";
			metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
			metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
			metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
			metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
			metadata["BackgroundColor"] = "Brush";
			metadata["Orientation"] = "ExportedType:string:ListPanelOrientation";
			// Holds the member names, separated by semicolons, for the ListPanelOrientation type
			// named under the Orientation key.
			metadata["Orientation@names"] = "Vertical;Horiztonal";
			metadata["IsCustomRowHeightEnabled"] = "Boolean";
			metadata["TextColor"] = "Brush";
			// Each event reference entry names a client event after the double colon.
			metadata["ContentRefreshedRef"] = "EventRef::contentRefreshed";
			metadata["RowUpdatingRef"] = "EventRef::rowUpdating";
			metadata["ItemWidthRequestedRef"] = "EventRef::itemWidthRequested";
			metadata["ItemHeightRequestedRef"] = "EventRef::itemHeightRequested";
		}
		#endregion
		#region methods


		/// <summary>
		/// Registers this type and its properties with the context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Runs the metadata and dependent registrations before the ListPanel name is bound to
			// its constructor and dictionary.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ListPanel", () => new ListPanelDescription());
			context.Register("ListPanel", _metadata);
		}
		#endregion
	}
}
