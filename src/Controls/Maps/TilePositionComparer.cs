/*
 * Treats tiles as equal when X, Y and Z match, ignoring images and other state, so a HashSet or
 * Dictionary using it keeps one tile per position.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Maps
{
    internal class TilePositionComparer :
        IEqualityComparer<Tile>
    {
        public bool Equals(Tile x, Tile y)
        {
            return
                x.X == y.X &&
                x.Y == y.Y &&
                x.Z == y.Z;
        }

        public int GetHashCode(Tile obj)
        {
            // arbitrary prime numbers
            return ((23 * 31 + obj.X) * 31 + obj.Y) * 31 + obj.Z;
        }
    }
}
