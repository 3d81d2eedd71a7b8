/*
 * Compares the first section's RealSectionStartIndex with the second section's SectionStartIndex,
 * so swapping the arguments can change the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Controls.DataSource.Implementation
{
    internal class SectionDataUndisplacedStartIndexComparer : IComparer<SectionData>
    {
        public int Compare(SectionData x, SectionData y)
        {
            return x.RealSectionStartIndex.CompareTo(y.SectionStartIndex);
        }
    }
}
