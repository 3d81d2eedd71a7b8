/*
 * Treats each key as an object array, so composite keys compare element by element. Keys are equal
 * when they have the same length and each pair of elements is either both null or equal.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    internal class TransactionKeyEqualityComparer : IEqualityComparer<object>
    {
        public bool Equals(object x, object y)
        {
            // A key that is not an object array throws InvalidCastException.
            object[] keyX = (object[])x;
            object[] keyY = (object[])y;

            if (keyX.Length != keyY.Length)
            {
                return false;
            }

            for (int i = 0; i < keyX.Length; i++)
            {
                if (keyX[i] == null && keyY[i] != null)
                {
                    return false;
                }

                if (keyX[i] != null && keyY[i] == null)
                {
                    return false;
                }

                // The reference check comes first, and Equals is called only when both elements
                // are non-null.
                if (keyX[i] != keyY[i] && !keyX[i].Equals(keyY[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public int GetHashCode(object obj)
        {
            int result = 0;
            var objArr = (object[])obj;
            for (int i = 0; i < objArr.Length; i++)
            {
                if (objArr[i] != null)
                {
                    // Element hashes are summed, so null elements add nothing and the order does
                    // not matter: [1,2] and [2,1] hash alike but are not equal.
                    result += objArr[i].GetHashCode();
                }
            }

            return result;
        }
    }
}
