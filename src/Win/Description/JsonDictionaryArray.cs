using System;
using System.Text;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// A JSON array.
	/// </summary>
	internal class JsonDictionaryArray : JsonDictionaryItem
	{
		/// <summary>
		/// Gets or sets the elements; null on a new array, which is written as an empty array.
		/// </summary>
		public JsonDictionaryItem[] Items { get; set; }

		internal override void WriteJson(StringBuilder sb)
		{
			sb.Append('[');
			if (this.Items != null)
			{
				for (int i = 0; i < this.Items.Length; i++)
				{
					if (i > 0)
						sb.Append(", ");
					if (this.Items[i] == null)
						sb.Append("null");
					else
						this.Items[i].WriteJson(sb);
				}
			}
			sb.Append(']');
		}
	}
}
