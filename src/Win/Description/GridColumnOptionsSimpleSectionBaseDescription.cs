/*
 * Abstract section description that adds caption text and a flag for showing it, and is the base
 * of the pin and sort option descriptions. Each setter stores the value, then calls MarkDirty with
 * the property's name, without checking for null or an unchanged value.
 */
using System;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public abstract class GridColumnOptionsSimpleSectionBaseDescription : GridColumnOptionsSectionBaseDescription
    {
        public override string Type { get { return "GridColumnOptionsSimpleSectionBase"; } }
        
        string _caption;
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        bool _showCaption;
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("caption")]
        public string Caption 
        { 
            get { return _caption; } 
            set { _caption = value; MarkDirty("Caption"); }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("showCaption")]
        public bool ShowCaption 
        { 
            get { return _showCaption; } 
            set { _showCaption = value; MarkDirty("ShowCaption"); }
        }
    }
}
