/*
 * Converts description property values into platform values by named transform. The constructor
 * fills a table that maps each transform name to a function. Transform reads the property metadata
 * from the tree action, asks it for the platform's transform name, and runs the matching function.
 * If the metadata or a matching name is missing, the value is returned unchanged. The two font
 * transforms read a sibling style or weight property on the target node, so that either side gives
 * the combined FontStyle.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;

    internal class TypeDescriptionPropretyTransforms : ITypeDescriptionPropertyTransforms
    {
        /// <summary>
        /// The keys must match exactly the names that metadata GetTransformName returns; a lookup
        /// on a missing name falls through to the untransformed value.
        /// </summary>
        Dictionary<string, Func<object, DescriptionTreeAction, object>> _transforms = new Dictionary<string, Func<object, DescriptionTreeAction, object>>();
        public TypeDescriptionPropretyTransforms()
        {
            // The comparison ignores case through ToLower: "Visible" gives true, and any other
            // text, such as "Collapsed", gives false.
            _transforms["VisibilityToBooleanTransform"] = (l, m) => { return l.ToString().ToLower() == "visible" ? true : (object)false; };
            // A solid brush gives its Color, and a linear gradient gives the colour of its first
            // stop. A gradient with no stops, or any other kind of brush, gives null.
            _transforms["ColorTransform"] = (l, m) => 
            {
                if (l is Infragistics.Win.DataVisualization.SolidColorBrush)
                {
                    return ((Infragistics.Win.DataVisualization.SolidColorBrush)l).Color;
                }
                else if (l is Infragistics.Win.DataVisualization.LinearGradientBrush)
                {
                    Infragistics.Win.DataVisualization.LinearGradientBrush lb = (Infragistics.Win.DataVisualization.LinearGradientBrush)l;
                    if (lb.GradientStops != null && lb.GradientStops.Count > 0)
                    {
                        return lb.GradientStops[0].Color;
                    }
                }
                return null;
            };
            // Passes the string through unchanged, and a null value stays null.
            _transforms["FontFamilyTransform"] = (l, m) => 
            {
                string s = (string)l;
                if (s == null) 
                {
                    return null;
                }
                return s;
            };
            // Finds the sibling weight by replacing "Style" with "Weight" in the property name,
            // for example "TextStyle" becomes "TextWeight". A weight of "bold" in any case adds
            // the Bold flag to the result.
            _transforms["FontStyleTransform"] = (l, m) =>
            {
                string s = (string)l;
                string weightName = m.PropertyName.Replace("Style", "Weight");
                bool isBold = false;
                if (m.TargetNode.Has(weightName))
                {
                    string weightValue = (string)m.TargetNode.Get(weightName).Value;
                    if (weightValue != null && weightValue.ToLower() == "bold")
                    {
                        isBold = true;
                    }
                }
                if (s == null) 
                {
                    if (isBold)
                    {
                        return System.Drawing.FontStyle.Bold;
                    }
                    else
                    {
                        return System.Drawing.FontStyle.Regular;
                    }
                }
                // For example, style "Italic" with weight "Bold" gives Bold|Italic. Any style
                // other than normal or italic is treated like normal.
                switch (s.ToLower()) 
                {
                    case "normal":
                        if (isBold)
                        {
                            return System.Drawing.FontStyle.Bold;
                        }
                        return System.Drawing.FontStyle.Regular;
                    case "italic":
                        if (isBold)
                        {
                            return System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
                        }
                        return System.Drawing.FontStyle.Italic;
                    default:
                        if (isBold)
                        {
                            return System.Drawing.FontStyle.Bold;
                        }
                        return System.Drawing.FontStyle.Regular;
                }
            };
            // Mirrors the style transform: it finds the sibling style by replacing "Weight" with
            // "Style", so a style of "italic" adds the Italic flag.
            _transforms["FontWeightTransform"] = (l, m) =>
            {
                string s = (string)l;
                string styleName = m.PropertyName.Replace("Weight", "Style");
                bool isItalic = false;
                if (m.TargetNode.Has(styleName))
                {
                    string styleValue = (string)m.TargetNode.Get(styleName).Value;
                    if (styleValue != null && styleValue.ToLower() == "italic")
                    {
                        isItalic = true;
                    }
                }
                if (s == null) 
                {
                    if (isItalic)
                    {
                        return System.Drawing.FontStyle.Italic;
                    }
                    else
                    {
                        return System.Drawing.FontStyle.Regular;
                    }
                }
                // Only the word "bold" counts. A numeric weight such as "700" falls to the default
                // case and gives Regular, or Italic when the style is italic.
                switch (s.ToLower()) 
                {
                    case "normal":
                        if (isItalic)
                        {
                            return System.Drawing.FontStyle.Italic;
                        }
                        return System.Drawing.FontStyle.Regular;
                    case "bold":
                        if (isItalic)
                        {
                            return System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
                        }
                        return System.Drawing.FontStyle.Bold;
                    default:
                        if (isItalic)
                        {
                            return System.Drawing.FontStyle.Italic;
                        }
                        return System.Drawing.FontStyle.Regular;
                }
            };
        }
        /// <summary>
        /// A null PropertyMetadata returns the value unchanged.
        /// </summary>
        public object Transform(TypeDescriptionPlatform platform, object propertyValue, DescriptionTreeAction action)
        {
            TypeDescriptionMetadata pm = action.PropertyMetadata;
            if (pm == null) 
            {
                return propertyValue;
            }
            // The transform name can depend on the platform, so the same property can be converted
            // on one platform and passed through on another.
            string transformName = pm.GetTransformName(platform);
            if (transformName != null && _transforms.ContainsKey(transformName))
            {
                return _transforms[transformName](propertyValue, action);
            }
            return propertyValue;
        }
    }
}
