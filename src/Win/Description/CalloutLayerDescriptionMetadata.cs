/*
 * Describes the CalloutLayer properties to a TypeDescriptionContext and registers that map with a
 * CalloutLayerDescription factory under "CalloutLayer". The map merges the annotation layer
 * entries with the callout ones. Registering it also registers metadata for the five
 * event-argument types behind the layer's EventRef properties. The map is built once and shared by
 * every later context.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	public class CalloutLayerDescriptionMetadata {
		#region Metadata
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}

			// The five Register calls below run only when HasMetadata was false. Each one matches
			// an EventRef entry in FillMetadata; for example, calloutLabelUpdating matches
			// CalloutLabelUpdatingEventArgs.
			context.MarkSeen(_metadata);

			CalloutStyleUpdatingEventArgsDescriptionMetadata.Register(context);
			CalloutRenderStyleUpdatingEventArgsDescriptionMetadata.Register(context);
			CalloutContentUpdatingEventArgsDescriptionMetadata.Register(context);
			CalloutLabelUpdatingEventArgsDescriptionMetadata.Register(context);
			CalloutSeriesSelectingEventArgsDescriptionMetadata.Register(context);

		}
		#endregion //Metadata
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			// The base entries go in first, so the indexer overwrites any key the callout entries
			// below share with them instead of throwing as Add would.
			AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
			metadata["LabelMemberPath"] = "String";
			metadata["XMemberPath"] = "String";
			metadata["YMemberPath"] = "String";
			metadata["KeyMemberPath"] = "String";
			metadata["IsCalloutOffsettingEnabled"] = "Boolean";
			metadata["ContentMemberPath"] = "String";
			metadata["TargetSeriesName"] = "String";
			metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
			metadata["CollisionChannel"] = "String";
			// AllowedPositions is a string array. Its @names entry lists the eight accepted
			// values, matching the corner and centred positions in the property's doc comment.
			metadata["AllowedPositions"] = "Collection:string:CalloutPlacementPositionsCollection:CalloutPlacementPositions";
			metadata["AllowedPositions@names"] = "Top;Left;Right;Bottom;TopLeft;TopRight;BottomLeft;BottomRight";
			metadata["IsAutoCalloutBehaviorEnabled"] = "Boolean";
			metadata["UseInterpolatedValueForAutoCalloutLabels"] = "Boolean";
			metadata["UseSeriesColorForOutline"] = "Boolean";
			metadata["UseValueForAutoCalloutLabels"] = "Boolean";
			// Enum-like values are kept as strings, and the @names key beside each one lists its
			// allowed names, here Auto, Normal and DedicatedLanes.
			metadata["AutoCalloutVisibilityMode"] = "ExportedType:string:AutoCalloutVisibilityMode";
			metadata["AutoCalloutVisibilityMode@names"] = "Auto;Normal;DedicatedLanes";
			metadata["CalloutCornerRadius"] = "Number:double";
			metadata["IsCustomCalloutStyleEnabled"] = "Boolean";
			metadata["IsCustomCalloutRenderStyleEnabled"] = "Boolean";
			metadata["AutoCalloutLabelPrecision"] = "Number:int";
			metadata["CalloutTextColor"] = "Brush";
			metadata["CalloutBackground"] = "Brush";
			metadata["CalloutInterpolatedValuePrecision"] = "Number:int";
			metadata["CalloutOutline"] = "Brush";
			metadata["CalloutLeaderBrush"] = "Brush";
			metadata["CalloutPaddingLeft"] = "Number:double";
			metadata["CalloutPaddingTop"] = "Number:double";
			metadata["CalloutPaddingRight"] = "Number:double";
			metadata["CalloutPaddingBottom"] = "Number:double";
			metadata["CalloutCollisionMode"] = "ExportedType:string:CalloutCollisionMode";
			metadata["CalloutCollisionMode@names"] = "Auto;SimulatedAnnealing;Greedy;GreedyCenterOfMass";
			metadata["CalloutPositionPadding"] = "Number:double";
			metadata["CalloutStrokeThickness"] = "Number:double";
			metadata["TextStyle"] = "String";
			// Each EventRef names a client event, and the description stores the handler reference
			// as a string property marked NativeProperty.
			metadata["CalloutStyleUpdatingRef"] = "EventRef::calloutStyleUpdating";
			metadata["CalloutRenderStyleUpdatingRef"] = "EventRef::calloutRenderStyleUpdating";
			metadata["CalloutContentUpdatingRef"] = "EventRef::calloutContentUpdating";
			metadata["CalloutLabelUpdatingRef"] = "EventRef::calloutLabelUpdating";
			metadata["CalloutSeriesSelectingRef"] = "EventRef::calloutSeriesSelecting";
		}

		/// <summary>
		/// The map is built only on the first call, but the constructor and map are registered with
		/// the given context on every call.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalloutLayer", () => new CalloutLayerDescription());
			context.Register("CalloutLayer", _metadata);
		}
	}
}
