/*
 * Holds one shared, lazily created settings object for the flatteners. ChunkingAmount starts at
 * 3000 and is read by FastFlattener.ChunkedFastFlatten on every call, so setting it changes all
 * later chunked flattening.
 */
using System;
using Infragistics.Portable;

namespace Infragistics.Portable
{
    [global::Infragistics.Portable.Runtime.DontHide]
    [global::Infragistics.Portable.Runtime.DontObfuscate]
    public class FlattenerSettings
    {
        private static FlattenerSettings _instance;
        private FlattenerSettings()
        {
            ChunkingAmount = 3000;
        }

        public static FlattenerSettings Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FlattenerSettings();
                }

                return _instance;
            }
        }

        public Int32 ChunkingAmount { get; set; }
    }
}
