/*
 * Builds one shared string-to-string table that describes every property of the InputGroup
 * description, and registers it in a TypeDescriptionContext together with a factory for
 * InputGroupDescription. Register drives the flow. It calls EnsureMetadata, which fills the static
 * table through FillMetadata on first use, then asks the context whether it already has this table
 * and marks it seen if not. Register then adds the constructor and the table under the name
 * "InputGroup". Because the table lives in a static field, every context receives the same
 * dictionary instance, which is filled once and then reused. Keys are property names, some with an
 * "@names" suffix, and values encode each property's kind as colon-separated text.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class InputGroupDescriptionMetadata
    {
        /// <summary>
        /// Cached table shared by all calls and all contexts. It is null until the first
        /// EnsureMetadata call and is never replaced after that, so later calls reuse the same
        /// instance.
        /// </summary>
        private static Dictionary<String, String> _metadata;
        /// <summary>
        /// Must run before _metadata is read, because the field starts null. For example, the first
        /// call finds null and builds and fills the table; a second call with a different context
        /// skips the fill and only repeats the HasMetadata check.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            // MarkSeen is reached only when the context reports that it does not yet hold this
            // table; otherwise the method returns without touching the context.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Writes one entry per property through the indexer, so a repeated key replaces the
        /// earlier value instead of throwing, and calling it twice on one dictionary leaves the
        /// same contents. Because it is internal, it can also fill a dictionary supplied by the
        /// caller rather than the cached one.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Double-underscore key whose value uses the String:<name> form rather than describing
            // a property type.
            metadata["__qualifiedNameTS"] = "String:XInputGroup";
            // Enum-like properties pair a key whose value reads ExportedType:string:<type name>
            // with a matching @names key that lists the allowed names separated by semicolons.
            // Splitting the DisplayType list on ';' yields four names: Line, Box, Border and
            // Search.
            metadata["DisplayType"] = "ExportedType:string:InputGroupDisplayType";
            metadata["DisplayType@names"] = "Line;Box;Border;Search";
            // Density and ActualDensity refer to the same type name, ControlDisplayDensity, and
            // carry identical four-name lists; each list is written out separately.
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            // BaseTheme lists seven names, kept in the order written.
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            // Actual-prefixed entries use the same kinds as the settable ones further down:
            // color-like properties are typed Brush, and sizes and opacities are typed
            // Number:double.
            metadata["ActualBorderColor"] = "Brush";
            metadata["ActualFocusBorderColor"] = "Brush";
            metadata["ActualBorderWidth"] = "Number:double";
            metadata["ActualFocusBorderWidth"] = "Number:double";
            // Corner radius and padding values carry a parenthesized prefix of tag:name pairs
            // before the type. Here the w tag gives the dotted path ActualCornerRadius.BottomRight
            // and the wf tag repeats the flat key, so one nested value is described as four flat
            // keys, one per corner.
            metadata["ActualCornerRadiusBottomRight"] = "(w:ActualCornerRadius.BottomRight,wf:ActualCornerRadiusBottomRight)Number:double";
            metadata["ActualCornerRadiusBottomLeft"] = "(w:ActualCornerRadius.BottomLeft,wf:ActualCornerRadiusBottomLeft)Number:double";
            metadata["ActualCornerRadiusTopLeft"] = "(w:ActualCornerRadius.TopLeft,wf:ActualCornerRadiusTopLeft)Number:double";
            metadata["ActualCornerRadiusTopRight"] = "(w:ActualCornerRadius.TopRight,wf:ActualCornerRadiusTopRight)Number:double";
            // Padding follows the same pattern, splitting the dotted ActualContentPadding path
            // into Bottom, Left, Right and Top keys.
            metadata["ActualContentPaddingBottom"] = "(w:ActualContentPadding.Bottom,wf:ActualContentPaddingBottom)Number:double";
            metadata["ActualContentPaddingLeft"] = "(w:ActualContentPadding.Left,wf:ActualContentPaddingLeft)Number:double";
            metadata["ActualContentPaddingRight"] = "(w:ActualContentPadding.Right,wf:ActualContentPaddingRight)Number:double";
            metadata["ActualContentPaddingTop"] = "(w:ActualContentPadding.Top,wf:ActualContentPaddingTop)Number:double";
            metadata["ActualUnderlineWidth"] = "Number:double";
            metadata["ActualUnderlineRippleWidth"] = "Number:double";
            metadata["ActualHoverUnderlineWidth"] = "Number:double";
            metadata["ActualUnderlineColor"] = "Brush";
            metadata["ActualUnderlineRippleColor"] = "Brush";
            metadata["ActualHoverUnderlineColor"] = "Brush";
            metadata["ActualFocusUnderlineColor"] = "Brush";
            // Every group has five opacity keys: base, hover, focus, focus ripple and ripple.
            metadata["ActualUnderlineOpacity"] = "Number:double";
            metadata["ActualHoverUnderlineOpacity"] = "Number:double";
            metadata["ActualFocusUnderlineOpacity"] = "Number:double";
            metadata["ActualFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["ActualUnderlineRippleOpacity"] = "Number:double";
            metadata["ActualBackgroundColor"] = "Brush";
            // Settable counterparts of the Actual entries above. BorderWidth through
            // BackgroundColor here, plus FocusBorderColor further down, make 25 keys, which match
            // the 25 Actual keys one for one once the prefix is dropped.
            metadata["BorderWidth"] = "Number:double";
            metadata["FocusBorderWidth"] = "Number:double";
            metadata["BorderColor"] = "Brush";
            metadata["CornerRadiusBottomRight"] = "(w:CornerRadius.BottomRight,wf:CornerRadiusBottomRight)Number:double";
            metadata["CornerRadiusBottomLeft"] = "(w:CornerRadius.BottomLeft,wf:CornerRadiusBottomLeft)Number:double";
            metadata["CornerRadiusTopLeft"] = "(w:CornerRadius.TopLeft,wf:CornerRadiusTopLeft)Number:double";
            metadata["CornerRadiusTopRight"] = "(w:CornerRadius.TopRight,wf:CornerRadiusTopRight)Number:double";
            metadata["ContentPaddingBottom"] = "(w:ContentPadding.Bottom,wf:ContentPaddingBottom)Number:double";
            metadata["ContentPaddingLeft"] = "(w:ContentPadding.Left,wf:ContentPaddingLeft)Number:double";
            metadata["ContentPaddingRight"] = "(w:ContentPadding.Right,wf:ContentPaddingRight)Number:double";
            metadata["ContentPaddingTop"] = "(w:ContentPadding.Top,wf:ContentPaddingTop)Number:double";
            metadata["UnderlineWidth"] = "Number:double";
            metadata["UnderlineRippleWidth"] = "Number:double";
            metadata["HoverUnderlineWidth"] = "Number:double";
            metadata["UnderlineColor"] = "Brush";
            metadata["UnderlineRippleColor"] = "Brush";
            metadata["HoverUnderlineColor"] = "Brush";
            metadata["FocusUnderlineColor"] = "Brush";
            metadata["UnderlineOpacity"] = "Number:double";
            metadata["HoverUnderlineOpacity"] = "Number:double";
            metadata["FocusUnderlineOpacity"] = "Number:double";
            metadata["FocusUnderlineRippleOpacity"] = "Number:double";
            metadata["UnderlineRippleOpacity"] = "Number:double";
            metadata["BackgroundColor"] = "Brush";
            // Per-display-type groups. The LineType, BoxType, BorderType and SearchType prefixes
            // match the four DisplayType names, and each group repeats the same 25 keys in the
            // same order. The prefix is also applied inside the dotted paths, for example
            // LineTypeCornerRadius.BottomRight.
            metadata["LineTypeBorderWidth"] = "Number:double";
            metadata["LineTypeFocusBorderWidth"] = "Number:double";
            metadata["LineTypeFocusBorderColor"] = "Brush";
            metadata["LineTypeBorderColor"] = "Brush";
            metadata["LineTypeCornerRadiusBottomRight"] = "(w:LineTypeCornerRadius.BottomRight,wf:LineTypeCornerRadiusBottomRight)Number:double";
            metadata["LineTypeCornerRadiusBottomLeft"] = "(w:LineTypeCornerRadius.BottomLeft,wf:LineTypeCornerRadiusBottomLeft)Number:double";
            metadata["LineTypeCornerRadiusTopLeft"] = "(w:LineTypeCornerRadius.TopLeft,wf:LineTypeCornerRadiusTopLeft)Number:double";
            metadata["LineTypeCornerRadiusTopRight"] = "(w:LineTypeCornerRadius.TopRight,wf:LineTypeCornerRadiusTopRight)Number:double";
            metadata["LineTypeContentPaddingBottom"] = "(w:LineTypeContentPadding.Bottom,wf:LineTypeContentPaddingBottom)Number:double";
            metadata["LineTypeContentPaddingLeft"] = "(w:LineTypeContentPadding.Left,wf:LineTypeContentPaddingLeft)Number:double";
            metadata["LineTypeContentPaddingRight"] = "(w:LineTypeContentPadding.Right,wf:LineTypeContentPaddingRight)Number:double";
            metadata["LineTypeContentPaddingTop"] = "(w:LineTypeContentPadding.Top,wf:LineTypeContentPaddingTop)Number:double";
            metadata["LineTypeUnderlineWidth"] = "Number:double";
            metadata["LineTypeUnderlineRippleWidth"] = "Number:double";
            metadata["LineTypeHoverUnderlineWidth"] = "Number:double";
            metadata["LineTypeUnderlineColor"] = "Brush";
            metadata["LineTypeUnderlineRippleColor"] = "Brush";
            metadata["LineTypeHoverUnderlineColor"] = "Brush";
            metadata["LineTypeFocusUnderlineColor"] = "Brush";
            metadata["LineTypeUnderlineOpacity"] = "Number:double";
            metadata["LineTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["LineTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["LineTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["LineTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["LineTypeBackgroundColor"] = "Brush";
            // Box group: the same 25 keys as the Line group, written out in full, so changing a
            // kind here does not affect the other groups.
            metadata["BoxTypeBorderWidth"] = "Number:double";
            metadata["BoxTypeFocusBorderWidth"] = "Number:double";
            metadata["BoxTypeFocusBorderColor"] = "Brush";
            metadata["BoxTypeBorderColor"] = "Brush";
            metadata["BoxTypeCornerRadiusBottomRight"] = "(w:BoxTypeCornerRadius.BottomRight,wf:BoxTypeCornerRadiusBottomRight)Number:double";
            metadata["BoxTypeCornerRadiusBottomLeft"] = "(w:BoxTypeCornerRadius.BottomLeft,wf:BoxTypeCornerRadiusBottomLeft)Number:double";
            metadata["BoxTypeCornerRadiusTopLeft"] = "(w:BoxTypeCornerRadius.TopLeft,wf:BoxTypeCornerRadiusTopLeft)Number:double";
            metadata["BoxTypeCornerRadiusTopRight"] = "(w:BoxTypeCornerRadius.TopRight,wf:BoxTypeCornerRadiusTopRight)Number:double";
            metadata["BoxTypeContentPaddingBottom"] = "(w:BoxTypeContentPadding.Bottom,wf:BoxTypeContentPaddingBottom)Number:double";
            metadata["BoxTypeContentPaddingLeft"] = "(w:BoxTypeContentPadding.Left,wf:BoxTypeContentPaddingLeft)Number:double";
            metadata["BoxTypeContentPaddingRight"] = "(w:BoxTypeContentPadding.Right,wf:BoxTypeContentPaddingRight)Number:double";
            metadata["BoxTypeContentPaddingTop"] = "(w:BoxTypeContentPadding.Top,wf:BoxTypeContentPaddingTop)Number:double";
            metadata["BoxTypeUnderlineWidth"] = "Number:double";
            metadata["BoxTypeUnderlineRippleWidth"] = "Number:double";
            metadata["BoxTypeHoverUnderlineWidth"] = "Number:double";
            metadata["BoxTypeUnderlineColor"] = "Brush";
            metadata["BoxTypeUnderlineRippleColor"] = "Brush";
            metadata["BoxTypeHoverUnderlineColor"] = "Brush";
            metadata["BoxTypeFocusUnderlineColor"] = "Brush";
            metadata["BoxTypeUnderlineOpacity"] = "Number:double";
            metadata["BoxTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["BoxTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["BoxTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["BoxTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["BoxTypeBackgroundColor"] = "Brush";
            // Border group: the same 25-key layout, with BorderType also prefixed inside every
            // dotted path.
            metadata["BorderTypeBorderWidth"] = "Number:double";
            metadata["BorderTypeFocusBorderWidth"] = "Number:double";
            metadata["BorderTypeFocusBorderColor"] = "Brush";
            metadata["BorderTypeBorderColor"] = "Brush";
            metadata["BorderTypeCornerRadiusBottomRight"] = "(w:BorderTypeCornerRadius.BottomRight,wf:BorderTypeCornerRadiusBottomRight)Number:double";
            metadata["BorderTypeCornerRadiusBottomLeft"] = "(w:BorderTypeCornerRadius.BottomLeft,wf:BorderTypeCornerRadiusBottomLeft)Number:double";
            metadata["BorderTypeCornerRadiusTopLeft"] = "(w:BorderTypeCornerRadius.TopLeft,wf:BorderTypeCornerRadiusTopLeft)Number:double";
            metadata["BorderTypeCornerRadiusTopRight"] = "(w:BorderTypeCornerRadius.TopRight,wf:BorderTypeCornerRadiusTopRight)Number:double";
            metadata["BorderTypeContentPaddingBottom"] = "(w:BorderTypeContentPadding.Bottom,wf:BorderTypeContentPaddingBottom)Number:double";
            metadata["BorderTypeContentPaddingLeft"] = "(w:BorderTypeContentPadding.Left,wf:BorderTypeContentPaddingLeft)Number:double";
            metadata["BorderTypeContentPaddingRight"] = "(w:BorderTypeContentPadding.Right,wf:BorderTypeContentPaddingRight)Number:double";
            metadata["BorderTypeContentPaddingTop"] = "(w:BorderTypeContentPadding.Top,wf:BorderTypeContentPaddingTop)Number:double";
            metadata["BorderTypeUnderlineWidth"] = "Number:double";
            metadata["BorderTypeUnderlineRippleWidth"] = "Number:double";
            metadata["BorderTypeHoverUnderlineWidth"] = "Number:double";
            metadata["BorderTypeUnderlineColor"] = "Brush";
            metadata["BorderTypeUnderlineRippleColor"] = "Brush";
            metadata["BorderTypeHoverUnderlineColor"] = "Brush";
            metadata["BorderTypeFocusUnderlineColor"] = "Brush";
            metadata["BorderTypeUnderlineOpacity"] = "Number:double";
            metadata["BorderTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["BorderTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["BorderTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["BorderTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["BorderTypeBackgroundColor"] = "Brush";
            // Search group: the last of the four per-type groups, again 25 keys.
            metadata["SearchTypeBorderWidth"] = "Number:double";
            metadata["SearchTypeFocusBorderWidth"] = "Number:double";
            metadata["SearchTypeFocusBorderColor"] = "Brush";
            metadata["SearchTypeBorderColor"] = "Brush";
            metadata["SearchTypeCornerRadiusBottomRight"] = "(w:SearchTypeCornerRadius.BottomRight,wf:SearchTypeCornerRadiusBottomRight)Number:double";
            metadata["SearchTypeCornerRadiusBottomLeft"] = "(w:SearchTypeCornerRadius.BottomLeft,wf:SearchTypeCornerRadiusBottomLeft)Number:double";
            metadata["SearchTypeCornerRadiusTopLeft"] = "(w:SearchTypeCornerRadius.TopLeft,wf:SearchTypeCornerRadiusTopLeft)Number:double";
            metadata["SearchTypeCornerRadiusTopRight"] = "(w:SearchTypeCornerRadius.TopRight,wf:SearchTypeCornerRadiusTopRight)Number:double";
            metadata["SearchTypeContentPaddingBottom"] = "(w:SearchTypeContentPadding.Bottom,wf:SearchTypeContentPaddingBottom)Number:double";
            metadata["SearchTypeContentPaddingLeft"] = "(w:SearchTypeContentPadding.Left,wf:SearchTypeContentPaddingLeft)Number:double";
            metadata["SearchTypeContentPaddingRight"] = "(w:SearchTypeContentPadding.Right,wf:SearchTypeContentPaddingRight)Number:double";
            metadata["SearchTypeContentPaddingTop"] = "(w:SearchTypeContentPadding.Top,wf:SearchTypeContentPaddingTop)Number:double";
            metadata["SearchTypeUnderlineWidth"] = "Number:double";
            metadata["SearchTypeUnderlineRippleWidth"] = "Number:double";
            metadata["SearchTypeHoverUnderlineWidth"] = "Number:double";
            metadata["SearchTypeUnderlineColor"] = "Brush";
            metadata["SearchTypeUnderlineRippleColor"] = "Brush";
            metadata["SearchTypeHoverUnderlineColor"] = "Brush";
            metadata["SearchTypeFocusUnderlineColor"] = "Brush";
            metadata["SearchTypeUnderlineOpacity"] = "Number:double";
            metadata["SearchTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["SearchTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["SearchTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["SearchTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["SearchTypeBackgroundColor"] = "Brush";
            // Plain Boolean state flags, with no tag prefix.
            metadata["IsExpanded"] = "Boolean";
            metadata["IsHovered"] = "Boolean";
            metadata["IsFocused"] = "Boolean";
            metadata["ActualIsExpanded"] = "Boolean";
            // Settable partner of ActualFocusBorderColor. Lookups are by key, so its position here
            // does not affect the table.
            metadata["FocusBorderColor"] = "Brush";
            // Id is typed as a plain String, without the :<name> part used by __qualifiedNameTS.
            metadata["Id"] = "String";
            // The key is Disabled, while all three tags in the prefix (w, xam and wf) name
            // IsDisabled. This is the only entry in the table where the wf name differs from the
            // flat key.
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            // Collection entry made of four colon-separated parts. InputGroupItem appears in it
            // twice and is the same name under which InputGroupItemDescriptionMetadata registers
            // its table.
            metadata["Inputs"] = "Collection:InputGroupItem:InputGroupInputCollection:InputGroupItem";
        }

        /// <summary>
        /// The order of calls is required: EnsureMetadata guarantees that _metadata is non-null
        /// before context.Register receives it. Reversing the steps on a first call would hand the
        /// context null.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The lambda builds a new InputGroupDescription each time it is invoked rather than
            // sharing one instance.
            context.RegisterDescriptionConstructor("InputGroup", () => new InputGroupDescription());
            // The same "InputGroup" literal keys both the constructor and the metadata, so the two
            // registrations stay paired only while these strings agree.
            context.Register("InputGroup", _metadata);
        }
    }
}
