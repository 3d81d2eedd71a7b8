/*
 * Extends the base event-args detail description with a direction string and a numeric scroll
 * position. Each setter stores its value and calls MarkDirty with the property's name, and Type is
 * overridden to WebGridScrollEventArgsDetail.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontHide]
    [DontObfuscate]
    public class WebGridScrollEventArgsDetailDescription : WebBaseEventArgsDetailDescription {

        public override string Type {
            get { return "WebGridScrollEventArgsDetail"; }
        }

        /// <summary>
        /// Direction is a plain string, and this class places no limit on its values.
        /// </summary>
        private string _direction;
    	[ClientName("direction")]
    	public string Direction {
    		get { return _direction; }
    		set {
    			_direction = value;
    			MarkDirty("Direction");
    		}
    	}

        /// <summary>
        /// If never set, ScrollPosition reads as 0.
        /// </summary>
        private double _scrollPosition;
    	[ClientName("scrollPosition")]
    	public double ScrollPosition {
    		get { return _scrollPosition; }
    		set {
    			_scrollPosition = value;
    			MarkDirty("ScrollPosition");
    		}
    	}
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridScrollEventArgsDetail";
    }
}
