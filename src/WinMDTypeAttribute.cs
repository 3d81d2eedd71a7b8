using System;

namespace Infragistics
{
	/// <summary>
	/// Marks a type for the WinMD wrapper generator; nothing in this library reads it.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class WinMDTypeAttribute : Attribute
	{
	}
}
