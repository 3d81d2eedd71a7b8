// Stand-in for the DisposableObject class of the maker's shared WinForms library, which is not part of
// this tree. Only its public-key comparison is used here (by WatermarkUtils). It compares the public key
// of the given type's assembly with this library's own key, and answers false whenever this library is
// unsigned, so no unsigned form or domain can turn the trial watermark off.
using System;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Compares the strong-name public keys of assemblies with this library's key.
	/// </summary>
	internal static class DisposableObject
	{
		/// <summary>
		/// Returns true when the assembly of <paramref name="type"/> carries the same, non-empty
		/// public key as this library; false when this library is unsigned.
		/// </summary>
		/// <param name="type">The type whose assembly is compared.</param>
		public static bool HasSamePublicKey(Type type)
		{
			if (type == null)
				return false;

			byte[] ownKey = typeof(DisposableObject).Assembly.GetName().GetPublicKey();
			if (ownKey == null || ownKey.Length == 0)
				return false;

			byte[] otherKey = type.Assembly.GetName().GetPublicKey();
			if (otherKey == null || otherKey.Length != ownKey.Length)
				return false;

			for (int i = 0; i < ownKey.Length; i++)
			{
				if (ownKey[i] != otherKey[i])
					return false;
			}

			return true;
		}
	}
}
