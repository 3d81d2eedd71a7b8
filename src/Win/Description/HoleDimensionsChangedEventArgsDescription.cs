using IG = Infragistics.Win.Description;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type Description for <see cref="HoleDimensionsChangedEventArgs"/>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class HoleDimensionsChangedEventArgsDescription : Description
    {
		/// <summary>
        /// Gets the Type ID for this description
        /// </summary>
        public virtual string Type
        {
            // The description has no properties, so only its type identity is serialized.
            get  { return "HoleDimensionsChangedEventArgs"; }
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="HoleDimensionsChangedEventArgsDescription"/> class.
		/// </summary>
		public HoleDimensionsChangedEventArgsDescription()
        {
			
        }
    }
}
