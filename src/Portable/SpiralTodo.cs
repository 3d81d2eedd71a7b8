/*
 * One pending parameter interval, from p0 to p1, for SpiralFlattener.
 */
using System;

namespace Infragistics.Portable
{
    internal class SpiralTodo
    {
        public Double p0;
        public Double p1;
    }
}
