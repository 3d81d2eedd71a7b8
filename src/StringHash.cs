internal sealed class StringHash
{

    /// <summary>
    /// Generates a hashcode for a string.
    /// </summary>
    /// <param name="s">The string to generate a hashcode for.</param>
    /// <returns>The generated hashcode.</returns>
    internal static uint ComputeStringHash(string s)
    {
        // A null string hashes to 0; any other string, including an empty one, goes through the
        // FNV-1a loop.
        uint hash = 0;
        if (null != s)
        {
            hash = (uint)2166136261;
            for (int i = 0; i < s.Length; i++)
            {
                // Multiplication wraps modulo 2^32 in the default unchecked context.
                hash = (s[i] ^ hash) * 16777619;
            }
        }

        return hash;
    }
}
