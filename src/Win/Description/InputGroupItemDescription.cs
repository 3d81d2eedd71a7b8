/*
 * Abstract base for input group items. It stores a Name, reporting each assignment through
 * MarkDirty("Name"), and exposes a virtual Type string that subclasses such as LabelDescription
 * override with their own name.
 */
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public abstract class InputGroupItemDescription : Description
    {
        public InputGroupItemDescription()
        {
        
        }
      
        private string _name;
        [ClientNameAttribute("name")]
        public string Name
        {
            set
            {
                _name = value;
                MarkDirty("Name");
            }
            get
            {
                return _name;
            }
        }
              public virtual string Type
        {
            get
            {
                return "InputGroupItem";
            }
        }
    }
}
