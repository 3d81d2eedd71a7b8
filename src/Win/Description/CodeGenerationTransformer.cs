/*
 * Rewrites property values during description processing using named transforms chosen for one
 * target platform when the object is built. The constructor fills a table that maps names to
 * functions. Transform asks the property's metadata for a transform name and runs the matching
 * function with the value and the tree action. The WPF and Windows Forms transforms mostly wrap
 * values in CodeGenerationSpecialValue. The Angular, React and Web Components font transforms
 * instead build one CSS-style font string from the changed part and its sibling font properties,
 * which they read through the GetCurrent helpers.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    
    
    internal class CodeGenerationTransformer : Infragistics.Win.Description.ITypeDescriptionPropertyTransforms
    {
        
        private Infragistics.Win.Description.CodeGenerationTargetPlatforms _platform;
        
        /// <summary>
        /// Maps a transform name to a function of the value and the tree action; the action
        /// supplies the property name and target node, so a transform can read sibling properties.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>> _transforms = new System.Collections.Generic.Dictionary<string, System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>>();
        
        public CodeGenerationTransformer(Infragistics.Win.Description.CodeGenerationTargetPlatforms platform)
        {
            this._platform = platform;
            // Registered for every platform: "visible" in any casing gives true, and any other
            // text gives false.
            this._transforms["VisibilityToBooleanTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => ((l.ToString().ToLower() == "visible") ? true : false));
            if ((platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.WPF))
            {
                // A label without a brace is wrapped in braces, so "Value" becomes "{Value}"; text
                // that already contains a brace, and null, pass through unchanged.
                this._transforms["AxisLabelTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string s = ((string)(l));
                    if ((s == null))
                    {
                        return null;
                    }
                    if ( !s.Contains("{"))
                    {
                        return (("{" + s) 
                                    + "}");
                    }
                    return s;
                });
                // A null family stays null; any other name is tagged as a FontFamily special
                // value.
                this._transforms["FontFamilyTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string s = ((string)(l));
                    if ((s == null))
                    {
                        return null;
                    }
                    return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                            Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontFamily, 
                            Value = s};
                });
                // Matching ignores case: "Italic" maps to Italic, while null and any other text
                // map to Normal.
                this._transforms["FontStyleTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string s = ((string)(l));
                    if ((s == null))
                    {
                        return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                Value = "Normal"};
                    }
                    s = s.ToLower();
                    switch (s)
                    {
                        case "normal":
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Normal"};
                        case "italic":
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Italic"};
                        default:
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Normal"};
                    }
                });
                // A null or unrecognised weight falls back to the FontWeights value Normal;
                // only "normal" and "bold" are recognised.
                this._transforms["FontWeightTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string s = ((string)(l));
                    if ((s == null))
                    {
                        return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontWeights, 
                                Value = "Normal"};
                    }
                    s = s.ToLower();
                    switch (s)
                    {
                        case "normal":
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontWeights, 
                                    Value = "Normal"};
                        case "bold":
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontWeights, 
                                    Value = "Bold"};
                        default:
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontWeights, 
                                    Value = "Normal"};
                    }
                });
            }
            if ((platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.WindowsForms))
            {
                // Colors are wrapped unchanged, including null, as a Color special value.
                this._transforms["ColorTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.Color, 
                    Value = l});
                this._transforms["FontFamilyTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string s = ((string)(l));
                    if ((s == null))
                    {
                        return null;
                    }
                    return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                            Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontFamily, 
                            Value = s};
                });
                // Windows Forms keeps weight and style in one FontStyles value, so this reads the
                // sibling weight property, whose name is found by replacing Style with Weight; a
                // property named XStyle reads XWeight.
                this._transforms["FontStyleTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string s = ((string)(l));
                    string weightProperty = m.PropertyName.Replace("Style", "Weight");
                    bool bold = false;
                    if (m.TargetNode.Has(weightProperty))
                    {
                        string val = ((string)(m.TargetNode.Get(weightProperty).Value));
                        if (((val != null) 
                                    && (val.ToLower() == "bold")))
                        {
                            bold = true;
                        }
                    }
                    // With a null or unknown style the result is Bold when the weight is bold and
                    // Regular otherwise; italic together with bold gives BoldItalic.
                    if ((s == null))
                    {
                        if (bold)
                        {
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Bold"};
                        }
                        return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                Value = "Regular"};
                    }
                    s = s.ToLower();
                    switch (s)
                    {
                        case "normal":
                            if (bold)
                            {
                                return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                        Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                        Value = "Bold"};
                            }
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Regular"};
                        case "italic":
                            if (bold)
                            {
                                return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                        Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                        Value = "BoldItalic"};
                            }
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Italic"};
                        default:
                            if (bold)
                            {
                                return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                        Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                        Value = "Bold"};
                            }
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Regular"};
                    }
                });
                // Mirrors the style transform: it reads the sibling style property and returns a
                // combined FontStyles value, so weight bold with style italic gives BoldItalic.
                this._transforms["FontWeightTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string s = ((string)(l));
                    string italicProperty = m.PropertyName.Replace("Weight", "Style");
                    bool italic = false;
                    if (m.TargetNode.Has(italicProperty))
                    {
                        string val = ((string)(m.TargetNode.Get(italicProperty).Value));
                        if (((val != null) 
                                    && (val.ToLower() == "italic")))
                        {
                            italic = true;
                        }
                    }
                    if ((s == null))
                    {
                        if (italic)
                        {
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Italic"};
                        }
                        return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                Value = "Regular"};
                    }
                    s = s.ToLower();
                    switch (s)
                    {
                        case "normal":
                            if (italic)
                            {
                                return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                        Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                        Value = "Italic"};
                            }
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Regular"};
                        case "bold":
                            if (italic)
                            {
                                return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                        Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                        Value = "BoldItalic"};
                            }
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Bold"};
                        default:
                            if (italic)
                            {
                                return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                        Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                        Value = "Italic"};
                            }
                            return new Infragistics.Win.Description.CodeGenerationSpecialValue() {
                                    Type = Infragistics.Win.Description.CodeGenerationSpecialValueType.FontStyles, 
                                    Value = "Regular"};
                    }
                });
            }
            if (((platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.Angular) 
                        || ((platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.React) 
                        || (platform == Infragistics.Win.Description.CodeGenerationTargetPlatforms.WebComponents))))
            {
                // Each web font transform returns the full "style weight size family" string,
                // taking the changed part from the value and the other parts from siblings; a null
                // family becomes Verdana.
                this._transforms["FontFamilyTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string style = this.GetCurrentStyle(m);
                    string size = this.GetCurrentSize(m);
                    string weight = this.GetCurrentWeight(m);
                    string val = ((string)(l));
                    if ((val == null))
                    {
                        val = "Verdana";
                    }
                    // The parts are joined with single spaces in CSS shorthand order, so the
                    // result works as one font value.
                    return (((((style + " ") 
                                    + (weight + " ")) 
                                    + (size + " ")) 
                                    + val));
                });
                // A null style becomes normal; any other style is used as given, without
                // lowercasing.
                this._transforms["FontStyleTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string family = this.GetCurrentFamily(m);
                    string size = this.GetCurrentSize(m);
                    string weight = this.GetCurrentWeight(m);
                    string val = ((string)(l));
                    if ((val == null))
                    {
                        val = "normal";
                    }
                    return (((((val + " ") 
                                    + (weight + " ")) 
                                    + (size + " ")) 
                                    + family));
                });
                // The size value gets px appended: 12 with no sibling font properties gives
                // "normal normal 12px Verdana", and null gives 14px.
                this._transforms["FontSizeTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string family = this.GetCurrentFamily(m);
                    string style = this.GetCurrentStyle(m);
                    string weight = this.GetCurrentWeight(m);
                    string val = ((l != null) 
                                ? (l.ToString() + "px")
                                : null);
                    if ((val == null))
                    {
                        val = "14px";
                    }
                    return (((((style + " ") 
                                    + (weight + " ")) 
                                    + (val + " ")) 
                                    + family));
                });
                // The weight is lowercased, and null becomes normal.
                this._transforms["FontWeightTransform"] = new System.Func<object, Infragistics.Win.Description.DescriptionTreeAction, object>((l, m) => {
                    string family = this.GetCurrentFamily(m);
                    string size = this.GetCurrentSize(m);
                    string style = this.GetCurrentStyle(m);
                    string val = ((l != null) 
                                ? l.ToString()
                                : null);
                    if ((val == null))
                    {
                        val = "normal";
                    }
                    val = val.ToLower();
                    return (((((style + " ") 
                                    + (val + " ")) 
                                    + (size + " ")) 
                                    + family));
                });
            }
        }
        
        /// <summary>
        /// Finds the sibling family property by replacing Style, Weight or Size in the current name
        /// with Family; returns Verdana when that sibling is missing or null.
        /// </summary>
        internal string GetCurrentFamily(Infragistics.Win.Description.DescriptionTreeAction action)
        {
            string prop = action.PropertyName.Replace("Style", "Family").Replace("Weight", "Family").Replace("Size", "Family");
            string val = "Verdana";
            if (action.TargetNode.Has(prop))
            {
                val = ((string)(action.TargetNode.Get(prop).Value));
                if ((val == null))
                {
                    val = "Verdana";
                }
            }
            return val;
        }
        
        /// <summary>
        /// Same lookup for the style sibling, with normal as the default; unlike the weight helper,
        /// it does not lowercase the value.
        /// </summary>
        internal string GetCurrentStyle(Infragistics.Win.Description.DescriptionTreeAction action)
        {
            string prop = action.PropertyName.Replace("Family", "Style").Replace("Weight", "Style").Replace("Size", "Style");
            string val = "normal";
            if (action.TargetNode.Has(prop))
            {
                val = ((string)(action.TargetNode.Get(prop).Value));
                if ((val == null))
                {
                    val = "normal";
                }
            }
            return val;
        }
        
        /// <summary>
        /// Appends px to a size that is found, so a stored 16 gives "16px"; a missing or null
        /// sibling gives 14px.
        /// </summary>
        internal string GetCurrentSize(Infragistics.Win.Description.DescriptionTreeAction action)
        {
            string prop = action.PropertyName.Replace("Family", "Size").Replace("Weight", "Size").Replace("Style", "Size");
            string val = "14px";
            if (action.TargetNode.Has(prop))
            {
                object sizeValue = action.TargetNode.Get(prop).Value;
                val = ((sizeValue != null) 
                            ? sizeValue.ToString()
                            : null);
                if ((val == null))
                {
                    val = "14px";
                }
                else
                {
                    val = (val + "px");
                }
            }
            return val;
        }
        
        /// <summary>
        /// Same lookup for the weight sibling; the value is lowercased, and normal is the default.
        /// </summary>
        internal string GetCurrentWeight(Infragistics.Win.Description.DescriptionTreeAction action)
        {
            string prop = action.PropertyName.Replace("Family", "Weight").Replace("Size", "Weight").Replace("Style", "Weight");
            string val = "normal";
            if (action.TargetNode.Has(prop))
            {
                val = ((string)(action.TargetNode.Get(prop).Value));
                if ((val == null))
                {
                    val = "normal";
                }
                val = val.ToLower();
            }
            return val;
        }
        
        /// <summary>
        /// Returns the value unchanged when the action has no metadata, when the metadata names no
        /// transform for this platform, or when that name is not in the table built for the
        /// constructor's platform.
        /// </summary>
        public object Transform(Infragistics.Win.Description.TypeDescriptionPlatform platform, object propertyValue, Infragistics.Win.Description.DescriptionTreeAction action)
        {
            Infragistics.Win.Description.TypeDescriptionMetadata meta = action.PropertyMetadata;
            if ((meta == null))
            {
                return propertyValue;
            }
            string name = meta.GetTransformName(platform);
            if (((name != null) 
                        && this._transforms.ContainsKey(name)))
            {
                return this._transforms[name](propertyValue, action);
            }
            return propertyValue;
        }
    }
}
