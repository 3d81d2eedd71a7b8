/*
 * Turns JSON text into JsonDictionaryObject, JsonDictionaryArray and JsonDictionaryValue nodes by
 * recursive descent with one token of lookahead. Next reads one token from _json at _pos into
 * _current, and ParseItem picks a branch by that token's type; ParseObject and ParseArray call
 * ParseItem for each child. Every parse method leaves _current on the first token after what it
 * consumed, which is why each branch ends with Next or Expect. Parse resets _json and _pos, so an
 * instance can be reused, but only for one document at a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Reads JSON text into <see cref="JsonDictionaryItem"/> nodes. Besides standard JSON it accepts
	/// unquoted keys made of letters, digits, '_' and '$', such as the <c>refs:</c> key that
	/// ComponentRenderer.ToJson writes.
	/// </summary>
	internal class JsonDictionaryParser
	{
		#region Token
		/// <summary>
		/// Text holds the decoded content of a string, the raw characters of a number, or a
		/// printable form used in error messages; Position is the offset of the token's first
		/// character after whitespace.
		/// </summary>
		private struct Token
		{
			public JsonDictionaryTokenType Type;
			public string Text;
			public int Position;
		}
		#endregion // Token

		private string _json;
		private int _pos;
		/// <summary>
		/// The lookahead token; _pos is the offset just past it.
		/// </summary>
		private Token _current;

		/// <summary>
		/// Parses the JSON text.
		/// </summary>
		/// <param name="json">The JSON text.</param>
		/// <returns>The root node: an object, an array or a value.</returns>
		/// <exception cref="FormatException">The text is not valid JSON; the message gives the line and column.</exception>
		public JsonDictionaryItem Parse(string json)
		{
			if (json == null)
				throw new ArgumentNullException("json");

			_json = json;
			_pos = 0;
			// Loads the first token, because ParseItem reads _current rather than the text.
			this.Next();
			JsonDictionaryItem result = this.ParseItem();
			this.SkipWhitespace();
			if (_pos < _json.Length)
				throw this.Error("unexpected text after the end of the document", _pos);
			return result;
		}

		#region Parsing
		private JsonDictionaryItem ParseItem()
		{
			Token t = _current;
			switch (t.Type)
			{
				case JsonDictionaryTokenType.LeftCurlyBracket:
					return this.ParseObject();
				case JsonDictionaryTokenType.LeftSquareBracket:
					return this.ParseArray();
				case JsonDictionaryTokenType.StringValue:
					this.Next();
					return new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = t.Text };
				case JsonDictionaryTokenType.NumberValue:
					this.Next();
					// The invariant culture makes '.' the decimal point whatever the thread
					// culture is, so "-1.5e3" gives -1500.
					return new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = double.Parse(t.Text, NumberStyles.Float, CultureInfo.InvariantCulture) };
				case JsonDictionaryTokenType.TrueValue:
					this.Next();
					return new JsonDictionaryValue() { Type = JsonDictionaryValueType.BooleanValue, Value = true };
				case JsonDictionaryTokenType.FalseValue:
					this.Next();
					return new JsonDictionaryValue() { Type = JsonDictionaryValueType.BooleanValue, Value = false };
				case JsonDictionaryTokenType.NullValue:
					this.Next();
					return new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
				default:
					// Reached for ':', ',', '}', ']' or the end of text in a value position,
					// giving messages such as "unexpected '}'" or "unexpected 'end of text'".
					throw this.Error("unexpected '" + t.Text + "'", t.Position);
			}
		}

		private JsonDictionaryObject ParseObject()
		{
			JsonDictionaryObject obj = new JsonDictionaryObject();
			this.Next();
			if (_current.Type == JsonDictionaryTokenType.RightCurlyBracket)
			{
				this.Next();
				return obj;
			}
			while (true)
			{
				// Bare-word keys also come back as StringValue tokens, so this one check accepts
				// both quoted and unquoted keys.
				if (_current.Type != JsonDictionaryTokenType.StringValue)
					throw this.Error("expected a key", _current.Position);
				string key = _current.Text;
				this.Next();
				this.Expect(JsonDictionaryTokenType.Colon, "':'");
				// A repeated key replaces the earlier value but keeps the earlier position, so
				// {"a":1,"b":2,"a":3} gives keys a, b with a = 3.
				obj[key] = this.ParseItem();
				// After a comma the loop needs another key, so a trailing comma as in {"a":1,}
				// fails with "expected a key".
				if (_current.Type == JsonDictionaryTokenType.Comma)
				{
					this.Next();
					continue;
				}
				this.Expect(JsonDictionaryTokenType.RightCurlyBracket, "',' or '}'");
				return obj;
			}
		}

		private JsonDictionaryArray ParseArray()
		{
			List<JsonDictionaryItem> items = new List<JsonDictionaryItem>();
			this.Next();
			if (_current.Type == JsonDictionaryTokenType.RightSquareBracket)
			{
				this.Next();
				// An empty array gets a zero-length Items array, not null.
				return new JsonDictionaryArray() { Items = items.ToArray() };
			}
			while (true)
			{
				// A trailing comma as in [1,] makes ParseItem see ']' and throw "unexpected ']'".
				items.Add(this.ParseItem());
				if (_current.Type == JsonDictionaryTokenType.Comma)
				{
					this.Next();
					continue;
				}
				this.Expect(JsonDictionaryTokenType.RightSquareBracket, "',' or ']'");
				return new JsonDictionaryArray() { Items = items.ToArray() };
			}
		}

		private void Expect(JsonDictionaryTokenType type, string what)
		{
			if (_current.Type != type)
				throw this.Error("expected " + what, _current.Position);
			this.Next();
		}
		#endregion // Parsing

		#region Tokenizing
		// Sentinel for the end of the text; never a real token type.
		private const JsonDictionaryTokenType EndOfText = (JsonDictionaryTokenType)(-1);

		/// <summary>
		/// char.IsWhiteSpace also skips characters that JSON does not count as whitespace, such as
		/// the non-breaking space.
		/// </summary>
		private void SkipWhitespace()
		{
			while (_pos < _json.Length && char.IsWhiteSpace(_json[_pos]))
				_pos++;
		}

		private void Next()
		{
			this.SkipWhitespace();
			Token t = new Token() { Position = _pos };
			if (_pos >= _json.Length)
			{
				// The sentinel type matches no case in ParseItem and no expected type in Expect,
				// so the end of text is reported as "end of text".
				t.Type = EndOfText;
				t.Text = "end of text";
				_current = t;
				return;
			}

			char c = _json[_pos];
			switch (c)
			{
				case '{': t.Type = JsonDictionaryTokenType.LeftCurlyBracket; t.Text = "{"; _pos++; break;
				case '}': t.Type = JsonDictionaryTokenType.RightCurlyBracket; t.Text = "}"; _pos++; break;
				case '[': t.Type = JsonDictionaryTokenType.LeftSquareBracket; t.Text = "["; _pos++; break;
				case ']': t.Type = JsonDictionaryTokenType.RightSquareBracket; t.Text = "]"; _pos++; break;
				case ':': t.Type = JsonDictionaryTokenType.Colon; t.Text = ":"; _pos++; break;
				case ',': t.Type = JsonDictionaryTokenType.Comma; t.Text = ","; _pos++; break;
				case '"':
					t.Type = JsonDictionaryTokenType.StringValue;
					t.Text = this.ReadString();
					break;
				default:
					// Only '-' or a digit can start a number; a leading '+' or '.' is not a word
					// character either and ends in "unexpected character".
					if (c == '-' || (c >= '0' && c <= '9'))
					{
						t.Type = JsonDictionaryTokenType.NumberValue;
						t.Text = this.ReadNumber();
					}
					else if (IsWordChar(c))
					{
						int start = _pos;
						while (_pos < _json.Length && IsWordChar(_json[_pos]))
							_pos++;
						// Digits were already claimed by the number branch, so a word here starts
						// with a letter, '_' or '$'.
						t.Text = _json.Substring(start, _pos - start);
						if (t.Text == "true")
							t.Type = JsonDictionaryTokenType.TrueValue;
						else if (t.Text == "false")
							t.Type = JsonDictionaryTokenType.FalseValue;
						else if (t.Text == "null")
							t.Type = JsonDictionaryTokenType.NullValue;
						else
						{
							// A bare word is only allowed as a key.
							this.SkipWhitespace();
							// Only peeks: _pos stays on the colon, so the next call to Next
							// returns it as the Colon token. {refs: 1} yields the key "refs",
							// while {"a": foo} fails at the start of foo.
							if (_pos >= _json.Length || _json[_pos] != ':')
								throw this.Error("unexpected '" + t.Text + "'", start);
							t.Type = JsonDictionaryTokenType.StringValue;
						}
					}
					else
					{
						throw this.Error("unexpected character '" + c + "'", _pos);
					}
					break;
			}
			_current = t;
		}

		private static bool IsWordChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_' || c == '$';
		}

		private string ReadNumber()
		{
			int start = _pos;
			if (_json[_pos] == '-')
				_pos++;
			// A lone "-" or "-x" has no digits and fails here; a fraction or exponent must also
			// have at least one digit, so "1." and "1e" are rejected.
			int digits = this.ReadDigits();
			if (digits == 0)
				throw this.Error("expected a digit", _pos);
			if (_pos < _json.Length && _json[_pos] == '.')
			{
				_pos++;
				if (this.ReadDigits() == 0)
					throw this.Error("expected a digit", _pos);
			}
			if (_pos < _json.Length && (_json[_pos] == 'e' || _json[_pos] == 'E'))
			{
				_pos++;
				if (_pos < _json.Length && (_json[_pos] == '+' || _json[_pos] == '-'))
					_pos++;
				if (this.ReadDigits() == 0)
					throw this.Error("expected a digit", _pos);
			}
			return _json.Substring(start, _pos - start);
		}

		private int ReadDigits()
		{
			int start = _pos;
			while (_pos < _json.Length && _json[_pos] >= '0' && _json[_pos] <= '9')
				_pos++;
			// The number of consecutive ASCII digits consumed; zero means none were found.
			return _pos - start;
		}

		private string ReadString()
		{
			// start stays on the opening quote so that an unterminated string is reported where it
			// began.
			int start = _pos;
			_pos++;
			StringBuilder sb = new StringBuilder();
			while (true)
			{
				if (_pos >= _json.Length)
					throw this.Error("unterminated string", start);
				char c = _json[_pos++];
				if (c == '"')
					return sb.ToString();
				if (c != '\\')
				{
					sb.Append(c);
					continue;
				}
				if (_pos >= _json.Length)
					throw this.Error("unterminated string", start);
				char e = _json[_pos++];
				switch (e)
				{
					case '"': sb.Append('"'); break;
					case '\\': sb.Append('\\'); break;
					case '/': sb.Append('/'); break;
					case 'b': sb.Append('\b'); break;
					case 'f': sb.Append('\f'); break;
					case 'n': sb.Append('\n'); break;
					case 'r': sb.Append('\r'); break;
					case 't': sb.Append('\t'); break;
					case 'u':
						int code;
						if (_pos + 4 > _json.Length || !int.TryParse(_json.Substring(_pos, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
							throw this.Error("bad \\u escape", _pos - 2);
						sb.Append((char)code);
						_pos += 4;
						break;
					default:
						throw this.Error("bad escape '\\" + e + "'", _pos - 2);
				}
			}
		}

		private FormatException Error(string message, int position)
		{
			int line = 1;
			int column = 1;
			for (int i = 0; i < position && i < _json.Length; i++)
			{
				if (_json[i] == '\n')
				{
					line++;
					column = 1;
				}
				else
				{
					column++;
				}
			}
			return new FormatException("Invalid JSON: " + message + " at line " + line + ", column " + column + ".");
		}
		#endregion // Tokenizing
	}
}
