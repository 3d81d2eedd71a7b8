namespace Infragistics.Portable.VisualData
{
	/// <summary>
	/// A piece of visual data that writes itself as a JavaScript object literal.
	/// </summary>
	public interface IVisualData
	{
		/// <summary>
		/// The data as an object literal.
		/// </summary>
		string Serialize();
	}
}
