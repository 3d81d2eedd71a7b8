/*
 * Holds the settings that every legend description shares: a background and five string references
 * tied to legend item mouse events. Each setter stores the value and calls MarkDirty with the
 * public property name, which is the same string used as a key in LegendBaseDescriptionMetadata,
 * so renaming a property means changing both places. The type is abstract, so only subclasses such
 * as ItemLegendDescription are created, and they override Type to report their own key.
 */
using System;

namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;


    using Infragistics.Win.Description;


    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public abstract class LegendBaseDescription : Description
    {
        #region Members

        private string _background;
        private string _legendItemMouseLeftButtonDown;
        private string _legendItemMouseLeftButtonUp;
        private string _legendItemMouseEnter;
        private string _legendItemMouseLeave;
        /// <summary>
        /// The fields behind the Ref properties drop the Ref suffix, while MarkDirty and the
        /// metadata keys keep it.
        /// </summary>
        private string _legendItemMouseMove;


        #endregion // Members
        #region Properties




        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
        		_background = value;
                MarkDirty("Background");
            }
        }




        /// <summary>
        /// Returns the key for the base itself, matching the one
        /// LegendBaseDescriptionMetadata.Register uses; subclasses override it with their own.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "LegendBase";
            }
        }


		#endregion //Properties

        /// <summary>
        /// The client name adds Ref to the event name, while the metadata entry for this key points
        /// to the event as EventRef::legendItemMouseLeftButtonDown, without the suffix.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("legendItemMouseLeftButtonDownRef")]
        public string LegendItemMouseLeftButtonDownRef
        {
        	get
		    {
			    return _legendItemMouseLeftButtonDown;
		    }
		    set
		    {
			    _legendItemMouseLeftButtonDown = value;
			    // The string passed is the property name with its Ref suffix, not the field name,
			    // so it matches the metadata key.
			    MarkDirty("LegendItemMouseLeftButtonDownRef");
		    }
        }


        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("legendItemMouseLeftButtonUpRef")]
        public string LegendItemMouseLeftButtonUpRef
        {
        	get
		    {
			    return _legendItemMouseLeftButtonUp;
		    }
		    set
		    {
			    _legendItemMouseLeftButtonUp = value;
			    MarkDirty("LegendItemMouseLeftButtonUpRef");
		    }
        }


        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("legendItemMouseEnterRef")]
        public string LegendItemMouseEnterRef
        {
        	get
		    {
			    return _legendItemMouseEnter;
		    }
		    set
		    {
			    _legendItemMouseEnter = value;
			    MarkDirty("LegendItemMouseEnterRef");
		    }
        }


        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("legendItemMouseLeaveRef")]
        public string LegendItemMouseLeaveRef
        {
        	get
		    {
			    return _legendItemMouseLeave;
		    }
		    set
		    {
			    _legendItemMouseLeave = value;
			    MarkDirty("LegendItemMouseLeaveRef");
		    }
        }


        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("legendItemMouseMoveRef")]
        public string LegendItemMouseMoveRef
        {
        	get
		    {
			    return _legendItemMouseMove;
		    }
		    set
		    {
			    _legendItemMouseMove = value;
			    MarkDirty("LegendItemMouseMoveRef");
		    }
        }
	}
}
