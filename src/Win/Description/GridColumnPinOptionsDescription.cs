/*
 * Describes a column's pin options: beyond the inherited caption and show-caption flag, it holds
 * one caption for pinning left and one for pinning right.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class GridColumnPinOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        public override string Type { get { return "GridColumnPinOptions"; } }
        
        string _pinLeftCaption;
        string _pinRightCaption;
        
        /// <summary>
        /// The string passed to MarkDirty is the C# property name, not the camelCase client name
        /// given in the attribute, so the two differ in case.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("pinLeftCaption")]
        public string PinLeftCaption 
        { 
            get { return _pinLeftCaption; } 
            set { _pinLeftCaption = value; MarkDirty("PinLeftCaption"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("pinRightCaption")]
        public string PinRightCaption 
        { 
            get { return _pinRightCaption; } 
            set { _pinRightCaption = value; MarkDirty("PinRightCaption"); }
        }
        
    }
}
