/*
 * Describes OpenStreetMap imagery as a geographic map imagery description with one extra setting,
 * the tile path, which the client sees as "tilePath".
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class OpenStreetMapImageryDescription : GeographicMapImageryDescription
    {
        private string _tilePath;
    
        public override string Type
        {
            get
            {
                return "OpenStreetMapImagery";
            }
        }

        [ClientName("tilePath")]
        public string TilePath
        {
            get
            {
                return _tilePath;
            }
		    set
		    {
			    _tilePath = value;
                // Marks the change under "TilePath", the same key its metadata entry uses.
                MarkDirty("TilePath");
		    }
        }
    }
}
