/*
 * Builds the property metadata that describes the Button type and registers it with a
 * TypeDescriptionContext. Register first calls EnsureMetadata, which fills one static dictionary
 * on first use. If the context lacks that dictionary, EnsureMetadata marks it and registers the
 * click and focus event-args descriptions. Register then adds a ButtonDescription constructor and
 * the dictionary under the name Button. Each value is a string that encodes a property's kind,
 * sometimes preceded by a parenthesized list that maps tags to member names, and enumerated
 * properties add a companion key ending in @names.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class ButtonDescriptionMetadata
    {
        /// <summary>
        /// Built once and then shared by every context passed to Register. It stays null until the
        /// first EnsureMetadata call, and FillMetadata writes into it only at that moment.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Must run before the registrations in Register so that _metadata is non-null when it is
        /// handed to context.Register.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // This check is made per context and is separate from the static null check above. A
            // second context still gets the mark and the dependent registrations, even though the
            // dictionary itself is reused.
            if (!context.HasMetadata(_metadata))
            {
                // The mark is set before the two dependent Register calls, so the context already
                // holds this dictionary while they run.
                context.MarkSeen(_metadata);
                // ButtonClickEventArgsDescriptionMetadata.Register runs its own EnsureMetadata
                // against the same context and registers an empty dictionary under
                // ButtonClickEventArgs.
                Infragistics.Win.Description.ButtonClickEventArgsDescriptionMetadata.Register(context);
                Infragistics.Win.Description.FocusEventArgsDescriptionMetadata.Register(context);
            }
        }

        /// <summary>
        /// Entries are written with the indexer, so a repeated key would replace the earlier value
        /// instead of throwing as Add would. Entry order has no effect on lookup, which is why
        /// related keys can sit apart from their group.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Stores String:XButton under a reserved double-underscore key rather than under a
            // property name.
            metadata["__qualifiedNameTS"] = "String" + ":" + "XButton";
            // Plain entries take the form Kind:subtype. For example, MinWidth becomes
            // Number:double, and TabIndex further down becomes Number:int.
            metadata["MinWidth"] = "Number" + ":" + "double";
            metadata["MinHeight"] = "Number" + ":" + "double";
            // Enumerated properties take the form ExportedType:string:TypeName, so DisplayType
            // becomes ExportedType:string:ButtonDisplayStyle; the next line supplies its member
            // names.
            metadata["DisplayType"] = "ExportedType" + ":" + "string" + ":" + "ButtonDisplayStyle";
            // The companion key is the property name plus @names, here DisplayType@names. It holds
            // the member names separated by semicolons, five of them for ButtonDisplayStyle.
            metadata["DisplayType" + "@" + "names"] = "Raised;Flat;Outlined;Fab;Icon";
            // Density and ActualDensity share the ControlDisplayDensity type and repeat the same
            // four names, so a change to that list has to be made in both @names entries.
            metadata["Density"] = "ExportedType" + ":" + "string" + ":" + "ControlDisplayDensity";
            metadata["Density" + "@" + "names"] = "Auto;Comfortable;Cosy;Compact";
            // Seven theme names are listed in the BaseTheme@names entry.
            metadata["BaseTheme"] = "ExportedType" + ":" + "string" + ":" + "BaseControlTheme";
            metadata["BaseTheme" + "@" + "names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["ActualDensity"] = "ExportedType" + ":" + "string" + ":" + "ControlDisplayDensity";
            metadata["ActualDensity" + "@" + "names"] = "Auto;Comfortable;Cosy;Compact";
            // Color entries use the bare Brush kind, with no subtype after it.
            metadata["ActualBorderColor"] = "Brush";
            metadata["ActualUmbraShadowColor"] = "Brush";
            metadata["ActualPenumbraShadowColor"] = "Brush";
            metadata["ActualAmbientShadowColor"] = "Brush";
            // Elevations are recorded as Number:int, while border widths, minimum sizes and corner
            // radii use Number:double.
            metadata["ActualRestingElevation"] = "Number" + ":" + "int";
            metadata["ActualFocusElevation"] = "Number" + ":" + "int";
            metadata["ActualHoverElevation"] = "Number" + ":" + "int";
            metadata["ActualRippleColor"] = "Brush";
            // A parenthesized prefix pairs tags with member names ahead of the kind. This line
            // concatenates to
            // (w:ActualCornerRadius.BottomRight,wf:ActualCornerRadiusBottomRight)Number:double, so
            // the w tag names a dotted sub-member while wf names the flat property.
            metadata["ActualCornerRadiusBottomRight"] = "(" + "w" + ":" + "ActualCornerRadius.BottomRight" + "," + "wf" + ":" + "ActualCornerRadiusBottomRight" + ")" + "Number" + ":" + "double";
            metadata["ActualCornerRadiusBottomLeft"] = "(" + "w" + ":" + "ActualCornerRadius.BottomLeft" + "," + "wf" + ":" + "ActualCornerRadiusBottomLeft" + ")" + "Number" + ":" + "double";
            metadata["ActualCornerRadiusTopLeft"] = "(" + "w" + ":" + "ActualCornerRadius.TopLeft" + "," + "wf" + ":" + "ActualCornerRadiusTopLeft" + ")" + "Number" + ":" + "double";
            metadata["ActualCornerRadiusTopRight"] = "(" + "w" + ":" + "ActualCornerRadius.TopRight" + "," + "wf" + ":" + "ActualCornerRadiusTopRight" + ")" + "Number" + ":" + "double";
            metadata["ActualBackgroundColor"] = "Brush";
            metadata["ActualDisabledBackgroundColor"] = "Brush";
            metadata["ActualDisabledBorderColor"] = "Brush";
            metadata["ActualDisabledTextColor"] = "Brush";
            metadata["ActualDisabledElevation"] = "Number" + ":" + "int";
            // ElevationMode further down uses the same type and the same three names, so both
            // @names entries have to stay in step.
            metadata["ActualElevationMode"] = "ExportedType" + ":" + "string" + ":" + "ElevationMode";
            metadata["ActualElevationMode" + "@" + "names"] = "Auto;MaterialShadow;HaloShadow";
            metadata["ActualTextColor"] = "Brush";
            metadata["ActualHoverTextColor"] = "Brush";
            metadata["ActualFocusBackgroundColor"] = "Brush";
            metadata["ActualFocusTextColor"] = "Brush";
            metadata["ActualHoverBackgroundColor"] = "Brush";
            metadata["ActualBorderWidth"] = "Number" + ":" + "double";
            // Each of the five style prefixes (Raised, Flat, Outlined, Fab, Icon) gets the same 21
            // suffixes, so a new per-style property needs an entry under every prefix. Raised is
            // split: its text, hover-text and focus colors are written later, next to
            // FocusBackgroundColor.
            metadata["RaisedBackgroundColor"] = "Brush";
            metadata["RaisedDisabledBackgroundColor"] = "Brush";
            metadata["RaisedDisabledBorderColor"] = "Brush";
            metadata["RaisedDisabledTextColor"] = "Brush";
            metadata["RaisedDisabledElevation"] = "Number" + ":" + "int";
            metadata["RaisedHoverBackgroundColor"] = "Brush";
            metadata["RaisedBorderColor"] = "Brush";
            metadata["RaisedRestingElevation"] = "Number" + ":" + "int";
            metadata["RaisedHoverElevation"] = "Number" + ":" + "int";
            metadata["RaisedFocusElevation"] = "Number" + ":" + "int";
            metadata["RaisedBorderWidth"] = "Number" + ":" + "double";
            metadata["RaisedCornerRadiusBottomRight"] = "(" + "w" + ":" + "RaisedCornerRadius.BottomRight" + "," + "wf" + ":" + "RaisedCornerRadiusBottomRight" + ")" + "Number" + ":" + "double";
            metadata["RaisedCornerRadiusBottomLeft"] = "(" + "w" + ":" + "RaisedCornerRadius.BottomLeft" + "," + "wf" + ":" + "RaisedCornerRadiusBottomLeft" + ")" + "Number" + ":" + "double";
            metadata["RaisedCornerRadiusTopLeft"] = "(" + "w" + ":" + "RaisedCornerRadius.TopLeft" + "," + "wf" + ":" + "RaisedCornerRadiusTopLeft" + ")" + "Number" + ":" + "double";
            metadata["RaisedCornerRadiusTopRight"] = "(" + "w" + ":" + "RaisedCornerRadius.TopRight" + "," + "wf" + ":" + "RaisedCornerRadiusTopRight" + ")" + "Number" + ":" + "double";
            metadata["RaisedRippleColor"] = "Brush";
            // The Flat group uses the same suffixes as Raised but keeps its text and focus colors
            // inside the group.
            metadata["FlatBackgroundColor"] = "Brush";
            metadata["FlatDisabledBackgroundColor"] = "Brush";
            metadata["FlatDisabledBorderColor"] = "Brush";
            metadata["FlatDisabledTextColor"] = "Brush";
            metadata["FlatDisabledElevation"] = "Number" + ":" + "int";
            metadata["FlatHoverBackgroundColor"] = "Brush";
            metadata["FlatBorderColor"] = "Brush";
            metadata["FlatRestingElevation"] = "Number" + ":" + "int";
            metadata["FlatHoverElevation"] = "Number" + ":" + "int";
            metadata["FlatFocusElevation"] = "Number" + ":" + "int";
            metadata["FlatRippleColor"] = "Brush";
            metadata["FlatTextColor"] = "Brush";
            metadata["FlatHoverTextColor"] = "Brush";
            metadata["FlatFocusBackgroundColor"] = "Brush";
            metadata["FlatFocusTextColor"] = "Brush";
            metadata["FlatBorderWidth"] = "Number" + ":" + "double";
            metadata["FlatCornerRadiusBottomRight"] = "(" + "w" + ":" + "FlatCornerRadius.BottomRight" + "," + "wf" + ":" + "FlatCornerRadiusBottomRight" + ")" + "Number" + ":" + "double";
            metadata["FlatCornerRadiusBottomLeft"] = "(" + "w" + ":" + "FlatCornerRadius.BottomLeft" + "," + "wf" + ":" + "FlatCornerRadiusBottomLeft" + ")" + "Number" + ":" + "double";
            metadata["FlatCornerRadiusTopLeft"] = "(" + "w" + ":" + "FlatCornerRadius.TopLeft" + "," + "wf" + ":" + "FlatCornerRadiusTopLeft" + ")" + "Number" + ":" + "double";
            metadata["FlatCornerRadiusTopRight"] = "(" + "w" + ":" + "FlatCornerRadius.TopRight" + "," + "wf" + ":" + "FlatCornerRadiusTopRight" + ")" + "Number" + ":" + "double";
            // Unprefixed entries describe the base style. Unlike the five style groups, this block
            // carries ElevationMode, and its corner radii map w to CornerRadius followed by the
            // corner name.
            metadata["BackgroundColor"] = "Brush";
            metadata["DisabledBackgroundColor"] = "Brush";
            metadata["DisabledBorderColor"] = "Brush";
            metadata["DisabledTextColor"] = "Brush";
            metadata["DisabledElevation"] = "Number" + ":" + "int";
            metadata["ElevationMode"] = "ExportedType" + ":" + "string" + ":" + "ElevationMode";
            metadata["ElevationMode" + "@" + "names"] = "Auto;MaterialShadow;HaloShadow";
            metadata["HoverBackgroundColor"] = "Brush";
            metadata["BorderColor"] = "Brush";
            metadata["RestingElevation"] = "Number" + ":" + "int";
            metadata["HoverElevation"] = "Number" + ":" + "int";
            metadata["FocusElevation"] = "Number" + ":" + "int";
            // Font entries carry four tags. This line yields
            // (w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String,
            // where a /Name suffix attaches a transform to that tag's member.
            metadata["FontFamily"] = "(" + "w" + ":" + "FontFamily" + "/" + "FontFamilyTransform" + "," + "xam" + ":" + "FontFamily" + "," + "wf" + ":" + "FontFamily" + "," + "web" + ":" + "textStyle" + "/" + "FontFamilyTransform" + ")" + "String";
            // FontSize has a transform only on its web tag and ends in Number:double, while the
            // other three font entries end in String.
            metadata["FontSize"] = "(" + "w" + ":" + "FontSize" + "," + "xam" + ":" + "FontSize" + "," + "wf" + ":" + "FontSize" + "," + "web" + ":" + "textStyle" + "/" + "FontSizeTransform" + ")" + "Number" + ":" + "double";
            // FontStyle and FontWeight map their xam and wf tags to FontFamily with their own
            // transforms, not to a member of their own name.
            metadata["FontStyle"] = "(" + "w" + ":" + "FontStyle" + "/" + "FontStyleTransform" + "," + "xam" + ":" + "FontFamily" + "/" + "FontStyleTransform" + "," + "wf" + ":" + "FontFamily" + "/" + "FontStyleTransform" + "," + "web" + ":" + "textStyle" + "/" + "FontStyleTransform" + ")" + "String";
            metadata["FontWeight"] = "(" + "w" + ":" + "FontWeight" + "/" + "FontWeightTransform" + "," + "xam" + ":" + "FontFamily" + "/" + "FontWeightTransform" + "," + "wf" + ":" + "FontFamily" + "/" + "FontWeightTransform" + "," + "web" + ":" + "textStyle" + "/" + "FontWeightTransform" + ")" + "String";
            metadata["TextColor"] = "Brush";
            metadata["HoverTextColor"] = "Brush";
            metadata["RippleColor"] = "Brush";
            // These four Raised entries complete the Raised group that starts with
            // RaisedBackgroundColor.
            metadata["RaisedTextColor"] = "Brush";
            metadata["RaisedHoverTextColor"] = "Brush";
            metadata["RaisedFocusBackgroundColor"] = "Brush";
            metadata["RaisedFocusTextColor"] = "Brush";
            metadata["FocusBackgroundColor"] = "Brush";
            metadata["FocusTextColor"] = "Brush";
            metadata["BorderWidth"] = "Number" + ":" + "double";
            metadata["CornerRadiusBottomRight"] = "(" + "w" + ":" + "CornerRadius.BottomRight" + "," + "wf" + ":" + "CornerRadiusBottomRight" + ")" + "Number" + ":" + "double";
            metadata["CornerRadiusBottomLeft"] = "(" + "w" + ":" + "CornerRadius.BottomLeft" + "," + "wf" + ":" + "CornerRadiusBottomLeft" + ")" + "Number" + ":" + "double";
            metadata["CornerRadiusTopLeft"] = "(" + "w" + ":" + "CornerRadius.TopLeft" + "," + "wf" + ":" + "CornerRadiusTopLeft" + ")" + "Number" + ":" + "double";
            metadata["CornerRadiusTopRight"] = "(" + "w" + ":" + "CornerRadius.TopRight" + "," + "wf" + ":" + "CornerRadiusTopRight" + ")" + "Number" + ":" + "double";
            // The Outlined group carries the same 21 suffixes as the other style prefixes.
            metadata["OutlinedBackgroundColor"] = "Brush";
            metadata["OutlinedDisabledBackgroundColor"] = "Brush";
            metadata["OutlinedDisabledBorderColor"] = "Brush";
            metadata["OutlinedDisabledTextColor"] = "Brush";
            metadata["OutlinedDisabledElevation"] = "Number" + ":" + "int";
            metadata["OutlinedHoverBackgroundColor"] = "Brush";
            metadata["OutlinedBorderColor"] = "Brush";
            metadata["OutlinedRestingElevation"] = "Number" + ":" + "int";
            metadata["OutlinedHoverElevation"] = "Number" + ":" + "int";
            metadata["OutlinedFocusElevation"] = "Number" + ":" + "int";
            metadata["OutlinedBorderWidth"] = "Number" + ":" + "double";
            metadata["OutlinedCornerRadiusBottomRight"] = "(" + "w" + ":" + "OutlinedCornerRadius.BottomRight" + "," + "wf" + ":" + "OutlinedCornerRadiusBottomRight" + ")" + "Number" + ":" + "double";
            metadata["OutlinedCornerRadiusBottomLeft"] = "(" + "w" + ":" + "OutlinedCornerRadius.BottomLeft" + "," + "wf" + ":" + "OutlinedCornerRadiusBottomLeft" + ")" + "Number" + ":" + "double";
            metadata["OutlinedCornerRadiusTopLeft"] = "(" + "w" + ":" + "OutlinedCornerRadius.TopLeft" + "," + "wf" + ":" + "OutlinedCornerRadiusTopLeft" + ")" + "Number" + ":" + "double";
            metadata["OutlinedCornerRadiusTopRight"] = "(" + "w" + ":" + "OutlinedCornerRadius.TopRight" + "," + "wf" + ":" + "OutlinedCornerRadiusTopRight" + ")" + "Number" + ":" + "double";
            metadata["OutlinedRippleColor"] = "Brush";
            metadata["OutlinedTextColor"] = "Brush";
            metadata["OutlinedHoverTextColor"] = "Brush";
            metadata["OutlinedFocusBackgroundColor"] = "Brush";
            metadata["OutlinedFocusTextColor"] = "Brush";
            // The Fab group follows the same suffix set, including its four corner-radius entries
            // with the w and wf mapping.
            metadata["FabBackgroundColor"] = "Brush";
            metadata["FabDisabledBackgroundColor"] = "Brush";
            metadata["FabDisabledBorderColor"] = "Brush";
            metadata["FabDisabledTextColor"] = "Brush";
            metadata["FabDisabledElevation"] = "Number" + ":" + "int";
            metadata["FabHoverBackgroundColor"] = "Brush";
            metadata["FabBorderColor"] = "Brush";
            metadata["FabRestingElevation"] = "Number" + ":" + "int";
            metadata["FabHoverElevation"] = "Number" + ":" + "int";
            metadata["FabFocusElevation"] = "Number" + ":" + "int";
            metadata["FabBorderWidth"] = "Number" + ":" + "double";
            metadata["FabCornerRadiusBottomRight"] = "(" + "w" + ":" + "FabCornerRadius.BottomRight" + "," + "wf" + ":" + "FabCornerRadiusBottomRight" + ")" + "Number" + ":" + "double";
            metadata["FabCornerRadiusBottomLeft"] = "(" + "w" + ":" + "FabCornerRadius.BottomLeft" + "," + "wf" + ":" + "FabCornerRadiusBottomLeft" + ")" + "Number" + ":" + "double";
            metadata["FabCornerRadiusTopLeft"] = "(" + "w" + ":" + "FabCornerRadius.TopLeft" + "," + "wf" + ":" + "FabCornerRadiusTopLeft" + ")" + "Number" + ":" + "double";
            metadata["FabCornerRadiusTopRight"] = "(" + "w" + ":" + "FabCornerRadius.TopRight" + "," + "wf" + ":" + "FabCornerRadiusTopRight" + ")" + "Number" + ":" + "double";
            metadata["FabRippleColor"] = "Brush";
            metadata["FabTextColor"] = "Brush";
            metadata["FabHoverTextColor"] = "Brush";
            metadata["FabFocusBackgroundColor"] = "Brush";
            metadata["FabFocusTextColor"] = "Brush";
            // The Icon group is the last of the five style prefixes and uses the same suffix set.
            metadata["IconBackgroundColor"] = "Brush";
            metadata["IconDisabledBackgroundColor"] = "Brush";
            metadata["IconDisabledBorderColor"] = "Brush";
            metadata["IconDisabledTextColor"] = "Brush";
            metadata["IconDisabledElevation"] = "Number" + ":" + "int";
            metadata["IconHoverBackgroundColor"] = "Brush";
            metadata["IconBorderColor"] = "Brush";
            metadata["IconRestingElevation"] = "Number" + ":" + "int";
            metadata["IconHoverElevation"] = "Number" + ":" + "int";
            metadata["IconFocusElevation"] = "Number" + ":" + "int";
            metadata["IconBorderWidth"] = "Number" + ":" + "double";
            metadata["IconCornerRadiusBottomRight"] = "(" + "w" + ":" + "IconCornerRadius.BottomRight" + "," + "wf" + ":" + "IconCornerRadiusBottomRight" + ")" + "Number" + ":" + "double";
            metadata["IconCornerRadiusBottomLeft"] = "(" + "w" + ":" + "IconCornerRadius.BottomLeft" + "," + "wf" + ":" + "IconCornerRadiusBottomLeft" + ")" + "Number" + ":" + "double";
            metadata["IconCornerRadiusTopLeft"] = "(" + "w" + ":" + "IconCornerRadius.TopLeft" + "," + "wf" + ":" + "IconCornerRadiusTopLeft" + ")" + "Number" + ":" + "double";
            metadata["IconCornerRadiusTopRight"] = "(" + "w" + ":" + "IconCornerRadius.TopRight" + "," + "wf" + ":" + "IconCornerRadiusTopRight" + ")" + "Number" + ":" + "double";
            metadata["IconRippleColor"] = "Brush";
            metadata["IconTextColor"] = "Brush";
            metadata["IconHoverTextColor"] = "Brush";
            metadata["IconFocusBackgroundColor"] = "Brush";
            metadata["IconFocusTextColor"] = "Brush";
            // General control entries follow. Display, FlexDirection, FlexGrow and AlignItems are
            // all recorded as plain String.
            metadata["InputId"] = "String";
            metadata["Id"] = "String";
            metadata["Display"] = "String";
            metadata["FlexDirection"] = "String";
            metadata["FlexGrow"] = "String";
            metadata["AlignItems"] = "String";
            // Concatenates to (w:Value,wf:Value)DataRef, which maps ValueRef to a Value member on
            // two tags only.
            metadata["ValueRef"] = "(" + "w" + ":" + "Value" + "," + "wf" + ":" + "Value" + ")" + "DataRef";
            metadata["Name"] = "String";
            metadata["TabIndex"] = "Number" + ":" + "int";
            metadata["AriaLabel"] = "String";
            metadata["FillAvailableSpace"] = "Boolean";
            // Concatenates to (w:IsFocused,xam:IsFocused,wf:IsFocused)Boolean; no web tag is
            // listed.
            metadata["Focused"] = "(" + "w" + ":" + "IsFocused" + "," + "xam" + ":" + "IsFocused" + "," + "wf" + ":" + "IsFocused" + ")" + "Boolean";
            metadata["IsFocusStyleEnabled"] = "Boolean";
            metadata["DisableRipple"] = "Boolean";
            metadata["ActualDisableRipple"] = "Boolean";
            metadata["DisableHover"] = "Boolean";
            metadata["IsHover"] = "Boolean";
            // Uses the same three-tag pattern as Focused, mapping to IsDisabled.
            metadata["Disabled"] = "(" + "w" + ":" + "IsDisabled" + "," + "xam" + ":" + "IsDisabled" + "," + "wf" + ":" + "IsDisabled" + ")" + "Boolean";
            metadata["DisableTransitions"] = "Boolean";
            metadata["DisablePointer"] = "Boolean";
            metadata["ContentPaddingLeft"] = "Number" + ":" + "double";
            metadata["ContentPaddingTop"] = "Number" + ":" + "double";
            metadata["ContentPaddingRight"] = "Number" + ":" + "double";
            metadata["ContentPaddingBottom"] = "Number" + ":" + "double";
            // HorizontalAlignment and VerticalAlignment each list four names, and both lists end
            // in Stretch.
            metadata["HorizontalContentAlignment"] = "ExportedType" + ":" + "string" + ":" + "HorizontalAlignment";
            metadata["HorizontalContentAlignment" + "@" + "names"] = "Left;Center;Right;Stretch";
            metadata["VerticalContentAlignment"] = "ExportedType" + ":" + "string" + ":" + "VerticalAlignment";
            metadata["VerticalContentAlignment" + "@" + "names"] = "Top;Center;Bottom;Stretch";
            metadata["ClickTunneling"] = "Boolean";
            // Event entries are EventRef, then two colons and a name, giving EventRef::clicked;
            // the field between the colons is left empty.
            metadata["ClickedRef"] = "EventRef" + ":" + ":" + "clicked";
            metadata["GotFocusRef"] = "EventRef" + ":" + ":" + "gotFocus";
            metadata["LostFocusRef"] = "EventRef" + ":" + ":" + "lostFocus";
        }

        /// <summary>
        /// Fills and marks the metadata first, then registers a ButtonDescription factory and the
        /// shared dictionary under the same Button key.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The lambda creates a new ButtonDescription each time it is invoked rather than
            // sharing one instance.
            context.RegisterDescriptionConstructor("Button", () => new ButtonDescription());
            // Passes the static dictionary itself, so every context registered here receives the
            // same instance.
            context.Register("Button", _metadata);
        }
    }
}
