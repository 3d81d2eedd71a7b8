/*
 * Builds and registers the type-description metadata for the multi-column combo box: a static
 * table that maps each property name to a type descriptor string. Register is the entry point. It
 * calls EnsureMetadata, which fills the table once and, the first time the given context has not
 * seen it, registers the metadata of six event-argument types. Register then gives the context a
 * factory for MultiColumnComboBoxDescription and the table under the name "MultiColumnComboBox".
 * The table is built once and reused for every context passed in.
 */
using Infragistics;

using System.Collections.Generic;



namespace Infragistics.Win.Description
{
	public class MultiColumnComboBoxDescriptionMetadata
	{
		/// <summary>
		/// Lazily created property-to-descriptor table shared by every call and every context; it
		/// stays null until the first EnsureMetadata call.
		/// </summary>
		static Dictionary<string, string> _metadata;

        /// <summary>
        /// Adds entries that sit outside the main list; FillMetadata calls it last, so its key
        /// DefaultColumnWidth overwrites any earlier entry with the same key.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {		
			metadata["DefaultColumnWidth"] = "Number:double";
        }

        /// <summary>
        /// Makes sure the table exists and registers the dependent event-argument descriptions for
        /// this context; it does not register the combo box type itself, which Register does
        /// afterwards.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
			// The first call to reach here builds the table; later calls reuse the same instance,
			// so FillMetadata runs only once however many contexts are served.
			if (_metadata == null)
            {
				_metadata = new Dictionary<string,string>();
				FillMetadata(_metadata);
            }

            // When the context reports it already has this table, the method returns before the
            // nested registrations, so they run only when HasMetadata reports false.
            if (context.HasMetadata(_metadata))
                return;


            // The table is marked before the nested Register calls below, so any later HasMetadata
            // check on this context with the same table reaches the early return above.
            context.MarkSeen(_metadata);


			// Registers the event-argument description types that the event entries at the end of
			// FillMetadata refer to, each through its own metadata class and with the same
			// context.
			GotFocusEventArgsDescriptionMetadata.Register(context);
			LostFocusEventArgsDescriptionMetadata.Register(context);
			MultiColumnComboBoxTextChangedEventArgsDescriptionMetadata.Register(context);
			MultiColumnComboBoxValueChangedEventArgsDescriptionMetadata.Register(context);
			KeyEventArgsDescriptionMetadata.Register(context);
			InputChangeEventArgsDescriptionMetadata.Register(context);
		}

        /// <summary>
        /// Writes one entry per property into the given dictionary through the indexer, so a
        /// repeated key replaces the earlier value instead of throwing.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// Each value is a type descriptor such as "Boolean", "Brush", "String" or
			// "Number:double", where the part after the colon names the numeric kind.
			metadata["ShowClearButton"] = "Boolean";
			metadata["Fields"] = "Array:string";
			metadata["BackgroundColor"] = "Brush";
			metadata["ActualBackgroundColor"] = "Brush";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			// A key ending in "@names" holds the semicolon-separated names allowed for the
			// ExportedType entry with the same base key, here the seven BaseTheme names.
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["ActualBaseTheme"] = "ExportedType:string:BaseControlTheme";
			metadata["ActualBaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["BorderColor"] = "Brush";
			metadata["ActualBorderColor"] = "Brush";
			metadata["BorderWidth"] = "Number:double";
			metadata["ActualBorderWidth"] = "Number:double";
			metadata["ColumnHeadersVisible"] = "Boolean";
			// A parenthesized prefix holds comma-separated tag:target pairs ahead of the plain
			// descriptor, so ContentPaddingBottom maps to ContentPadding.Bottom under tag w and to
			// ContentPaddingBottom under tag wf.
			metadata["ContentPaddingBottom"] = "(w:ContentPadding.Bottom,wf:ContentPaddingBottom)Number:double";
			metadata["ContentPaddingLeft"] = "(w:ContentPadding.Left,wf:ContentPaddingLeft)Number:double";
			metadata["ContentPaddingRight"] = "(w:ContentPadding.Right,wf:ContentPaddingRight)Number:double";
			metadata["ContentPaddingTop"] = "(w:ContentPadding.Top,wf:ContentPaddingTop)Number:double";
			metadata["ActualContentPaddingBottom"] = "(w:ActualContentPadding.Bottom,wf:ActualContentPaddingBottom)Number:double";
			metadata["ActualContentPaddingLeft"] = "(w:ActualContentPadding.Left,wf:ActualContentPaddingLeft)Number:double";
			metadata["ActualContentPaddingRight"] = "(w:ActualContentPadding.Right,wf:ActualContentPaddingRight)Number:double";
			metadata["ActualContentPaddingTop"] = "(w:ActualContentPadding.Top,wf:ActualContentPaddingTop)Number:double";
			metadata["CornerRadiusBottomRight"] = "(w:CornerRadius.BottomRight,wf:CornerRadiusBottomRight)Number:double";
			metadata["CornerRadiusBottomLeft"] = "(w:CornerRadius.BottomLeft,wf:CornerRadiusBottomLeft)Number:double";
			metadata["CornerRadiusTopLeft"] = "(w:CornerRadius.TopLeft,wf:CornerRadiusTopLeft)Number:double";
			metadata["CornerRadiusTopRight"] = "(w:CornerRadius.TopRight,wf:CornerRadiusTopRight)Number:double";
			metadata["ActualCornerRadiusBottomRight"] = "(w:ActualCornerRadius.BottomRight,wf:ActualCornerRadiusBottomRight)Number:double";
			metadata["ActualCornerRadiusBottomLeft"] = "(w:ActualCornerRadius.BottomLeft,wf:ActualCornerRadiusBottomLeft)Number:double";
			metadata["ActualCornerRadiusTopLeft"] = "(w:ActualCornerRadius.TopLeft,wf:ActualCornerRadiusTopLeft)Number:double";
			metadata["ActualCornerRadiusTopRight"] = "(w:ActualCornerRadius.TopRight,wf:ActualCornerRadiusTopRight)Number:double";
			metadata["DataSourceDesiredProperties"] = "Array:string";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["DropDownButtonVisible"] = "Boolean";
			metadata["FocusBorderColor"] = "Brush";
			metadata["ActualFocusBorderColor"] = "Brush";
			metadata["FocusBorderWidth"] = "Number:double";
			metadata["ActualFocusBorderWidth"] = "Number:double";
			metadata["FocusUnderlineColor"] = "Brush";
			metadata["ActualFocusUnderlineColor"] = "Brush";
			metadata["FocusUnderlineOpacity"] = "Number:double";
			metadata["ActualFocusUnderlineOpacity"] = "Number:double";
			metadata["FocusUnderlineRippleOpacity"] = "Number:double";
			metadata["ActualFocusUnderlineRippleOpacity"] = "Number:double";
			metadata["HoverUnderlineColor"] = "Brush";
			metadata["ActualHoverUnderlineColor"] = "Brush";
			metadata["HoverUnderlineOpacity"] = "Number:double";
			metadata["ActualHoverUnderlineOpacity"] = "Number:double";
			metadata["HoverUnderlineWidth"] = "Number:double";
			metadata["ActualHoverUnderlineWidth"] = "Number:double";
			// The descriptor "DataRef::object" has an empty middle segment, and all three tags in
			// the prefix point at ItemsSource.
			metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
			metadata["Label"] = "String";
			metadata["LabelTextColor"] = "Brush";
			metadata["ActualLabelTextColor"] = "Brush";
			// A target may carry a slash and a transform name, as in
			// LabelFontFamily/FontFamilyTransform; under web the four label font entries all
			// target labelTextStyle and differ only in their transform.
			metadata["LabelFontFamily"] = "(w:LabelFontFamily/FontFamilyTransform,xam:LabelFontFamily,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";
			metadata["LabelFontSize"] = "(w:LabelFontSize,xam:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
			// Under xam and wf the style and weight entries target LabelFontFamily rather than a
			// style- or weight-named property, and only the transform tells them apart.
			metadata["LabelFontStyle"] = "(w:LabelFontStyle/FontStyleTransform,xam:LabelFontFamily/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
			metadata["LabelFontWeight"] = "(w:LabelFontWeight/FontWeightTransform,xam:LabelFontFamily/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
			metadata["ActualLabelVisible"] = "Boolean";
			metadata["NoMatchesFoundLabel"] = "String";
			metadata["ActualNoMatchesFoundLabel"] = "String";
			metadata["NoMatchesFoundLabelBackgroundColor"] = "Brush";
			metadata["ActualNoMatchesFoundLabelBackgroundColor"] = "Brush";
			metadata["NoMatchesFoundLabelTextColor"] = "Brush";
			metadata["ActualNoMatchesFoundLabelTextColor"] = "Brush";
			metadata["NoMatchesFoundLabelFontFamily"] = "(w:NoMatchesFoundLabelFontFamily/FontFamilyTransform,xam:NoMatchesFoundLabelFontFamily,wf:NoMatchesFoundLabelFontFamily,web:noMatchesFoundLabelTextStyle/FontFamilyTransform)String";
			metadata["NoMatchesFoundLabelFontSize"] = "(w:NoMatchesFoundLabelFontSize,xam:NoMatchesFoundLabelFontSize,wf:NoMatchesFoundLabelFontSize,web:noMatchesFoundLabelTextStyle/FontSizeTransform)Number:double";
			metadata["NoMatchesFoundLabelFontStyle"] = "(w:NoMatchesFoundLabelFontStyle/FontStyleTransform,xam:NoMatchesFoundLabelFontFamily/FontStyleTransform,wf:NoMatchesFoundLabelFontFamily/FontStyleTransform,web:noMatchesFoundLabelTextStyle/FontStyleTransform)String";
			metadata["NoMatchesFoundLabelFontWeight"] = "(w:NoMatchesFoundLabelFontWeight/FontWeightTransform,xam:NoMatchesFoundLabelFontFamily/FontWeightTransform,wf:NoMatchesFoundLabelFontFamily/FontWeightTransform,web:noMatchesFoundLabelTextStyle/FontWeightTransform)String";
			metadata["Placeholder"] = "String";
			metadata["RowSeparatorsVisible"] = "Boolean";
			metadata["TextColor"] = "Brush";
			metadata["ActualTextColor"] = "Brush";
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata["UnderlineColor"] = "Brush";
			metadata["ActualUnderlineColor"] = "Brush";
			metadata["UnderlineOpacity"] = "Number:double";
			metadata["ActualUnderlineOpacity"] = "Number:double";
			metadata["UnderlineRippleColor"] = "Brush";
			metadata["ActualUnderlineRippleColor"] = "Brush";
			metadata["UnderlineRippleOpacity"] = "Number:double";
			metadata["ActualUnderlineRippleOpacity"] = "Number:double";
			metadata["UnderlineRippleWidth"] = "Number:double";
			metadata["ActualUnderlineRippleWidth"] = "Number:double";
			metadata["UnderlineWidth"] = "Number:double";
			metadata["ActualUnderlineWidth"] = "Number:double";
			metadata["AllowFilter"] = "Boolean";
			metadata["SortMode"] = "ExportedType:string:SortMode";
			metadata["SortMode@names"] = "SortByOneColumnOnly;SortByMultipleColumns;SortByOneColumnOnlyTriState;SortByMultipleColumnsTriState;None";
			metadata["TextField"] = "String";
			metadata["Text"] = "String";
			metadata["ValueField"] = "Array:string";
			metadata["ActualValueField"] = "Array:string";
			// Value is the only entry here with the descriptor "Unknown", unlike TextField and
			// Text, which are "String".
			metadata["Value"] = "Unknown";
			// The EventRef entries name events in lower camel case after the double colon; their
			// argument types are the ones EnsureMetadata registers.
			metadata["GotFocusRef"] = "EventRef::gotFocus";
			metadata["LostFocusRef"] = "EventRef::lostFocus";
			metadata["TextValueChangedRef"] = "EventRef::textValueChanged";
			metadata["SelectedValueChangedRef"] = "EventRef::selectedValueChanged";
			metadata["KeyDownRef"] = "EventRef::keyDown";
			metadata["ChangeRef"] = "EventRef::change";
			metadata["ChangingRef"] = "EventRef::changing";
			metadata["TextChangeRef"] = "EventRef::textChange";
			metadata["ValueChangeRef"] = "EventRef::valueChange";


            // Called after every entry above, so any key it writes wins over the same key set
            // earlier in this method.
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Public entry point, called from MultiColumnComboBoxDescriptionModule.Register after that
        /// module's dependencies are registered.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

			// Runs on every call, even when EnsureMetadata returned early because the context had
			// already seen the table; the lambda creates a new description object each time it is
			// invoked.
			context.RegisterDescriptionConstructor(
				"MultiColumnComboBox", 
				() => { return new MultiColumnComboBoxDescription(); }
			);
            // Registers the shared static table itself under the same name used for the
            // constructor.
            context.Register("MultiColumnComboBox", _metadata);
        }
	}
}
