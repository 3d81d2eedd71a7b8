/*
 * Returns the list itself typed as an array when its runtime type is double[] or int[], and null
 * for any other IList implementation, so callers must handle null by falling back to the IList.
 */
namespace Infragistics.Portable.Controls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [EditorBrowsable(EditorBrowsableState.Never)]
    class ArrayAccessHelper
    {
        public static double[] AsDoubleArray(IList<double> values_)
        {
            if (values_ is double[] d)
                return d;
            return null;
        }

        public static int[] AsIntArray(IList<int> values_)
        {
            if (values_ is int[] d)
                return d;
            return null;
        }

        public static double[][] AsBucketArray(IList<double[]> buckets)
        {            
            return null;
        }
    }
}
