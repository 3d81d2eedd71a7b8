/*
 * Orders SectionData instances by ascending SectionStartIndex, so two sections with equal start
 * indexes compare as equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Controls.DataSource.Implementation
{
    internal class SectionDataStartIndexComparer : IComparer<SectionData>
    {
        public int Compare(SectionData x, SectionData y)
        {
            return x.SectionStartIndex.CompareTo(y.SectionStartIndex);
        }
    }
}
