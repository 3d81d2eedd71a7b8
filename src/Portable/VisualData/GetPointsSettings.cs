/*
 * Options passed unchanged down every GetPointsOverride call, through paths to their figures.
 */
namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class GetPointsSettings
	{

        public bool IgnoreFigureStartPoint { get; set; }
	}
}
