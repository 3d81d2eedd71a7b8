/*
 * Abstract base for tile generator descriptions, with no properties; subclasses can replace its
 * virtual Type string, TileGenerator.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontHide, DontObfuscate]
    public abstract class TileGeneratorDescription : Description
    {
        #region Type

        public virtual string Type { get { return "TileGenerator"; } }

        #endregion // Type

        // Constructor
        public TileGeneratorDescription() { }
    }
}
