namespace Infragistics.Portable.Input
{
	/// <summary>
	/// The keys that the portable components react to.
	/// </summary>
	public enum Key
	{
		/// <summary>Any other key.</summary>
		None,
		/// <summary>Page Up.</summary>
		PageUp,
		/// <summary>Page Down.</summary>
		PageDown,
		/// <summary>Home.</summary>
		Home,
		/// <summary>End.</summary>
		End,
		/// <summary>Left arrow.</summary>
		Left,
		/// <summary>Up arrow.</summary>
		Up,
		/// <summary>Right arrow.</summary>
		Right,
		/// <summary>Down arrow.</summary>
		Down
	}
}
