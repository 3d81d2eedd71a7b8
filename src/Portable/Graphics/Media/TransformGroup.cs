namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// Transforms applied in the order they are listed.
	/// </summary>
	public class TransformGroup : Transform
	{
		private TransformCollection _children = new TransformCollection();

		/// <summary>
		/// The member transforms.
		/// </summary>
		public TransformCollection Children
		{
			get { return _children; }
			set { _children = value; }
		}
	}
}
