/*
 * Carries three values for a row drag ghost: Implicit and Data as untyped objects, and Grid as a
 * grid directive description. Each setter stores the value and then calls MarkDirty with the
 * property's name, even when the value is unchanged.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class WebGridRowDragGhostContextDescription : Description {

        public virtual string Type {
            get { return "WebGridRowDragGhostContext"; }
        }

        /// <summary>
        /// The names passed to MarkDirty here match the keys Implicit, Data and Grid written by
        /// WebGridRowDragGhostContextDescriptionMetadata.
        /// </summary>
        private object _implicit;
    	[ClientName("implicit")]
    	public object Implicit {
    		get { return _implicit; }
    		set {
    			_implicit = value;
    			MarkDirty("Implicit");
    		}
    	}

        private object _data;
    	[ClientName("data")]
    	public object Data {
    		get { return _data; }
    		set {
    			_data = value;
    			MarkDirty("Data");
    		}
    	}

        private WebGridBaseDirectiveDescription _grid;
    	[ClientName("grid")]
    	public WebGridBaseDirectiveDescription Grid {
    		get { return _grid; }
    		set {
    			_grid = value;
    			MarkDirty("Grid");
    		}
    	}
        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// The alias equals the payload of __qualifiedNameTS in this type's metadata, which is the
        /// Type string without its Web prefix.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridRowDragGhostContext";
    }
}
