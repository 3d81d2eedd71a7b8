using System;
using System.Globalization;
using System.Text;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// A node of a parsed JSON document: an object, an array or a single value.
	/// </summary>
	internal abstract class JsonDictionaryItem
	{
		/// <summary>
		/// Writes the node and its children as JSON text that <see cref="JsonDictionaryParser"/> reads back.
		/// </summary>
		/// <returns>The JSON text.</returns>
		public string ToJson()
		{
			StringBuilder sb = new StringBuilder();
			this.WriteJson(sb);
			return sb.ToString();
		}

		/// <summary>
		/// Appends the JSON text of the node to the builder.
		/// </summary>
		/// <param name="sb">The builder to append to.</param>
		internal abstract void WriteJson(StringBuilder sb);

		/// <summary>
		/// Returns the JSON string literal of the value, quotes included.
		/// </summary>
		internal static string Quote(string value)
		{
			StringBuilder sb = new StringBuilder();
			WriteString(sb, value);
			return sb.ToString();
		}

		/// <summary>
		/// Appends a JSON string literal, escaping quotes, backslashes and control characters.
		/// </summary>
		internal static void WriteString(StringBuilder sb, string value)
		{
			sb.Append('"');
			foreach (char c in value)
			{
				switch (c)
				{
					case '"': sb.Append("\\\""); break;
					case '\\': sb.Append("\\\\"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\t': sb.Append("\\t"); break;
					case '\b': sb.Append("\\b"); break;
					case '\f': sb.Append("\\f"); break;
					default:
						if (c < ' ')
							sb.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
						else
							sb.Append(c);
						break;
				}
			}
			sb.Append('"');
		}
	}
}
