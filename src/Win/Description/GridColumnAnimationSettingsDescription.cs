/*
 * Describes grid column animation settings with no properties of their own; the only member is the
 * Type key GridColumnAnimationSettings, which must match the key its metadata class registers.
 */
using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /*********************************************

       ClientDescriptionContainer generated class.

     **********************************************/

    [DontHide]
    [DontObfuscate]
    public class GridColumnAnimationSettingsDescription : Description
    {
        #region Members



        #endregion

        #region Constructors

        #endregion

        #region Properties

        public virtual string Type { get { return "GridColumnAnimationSettings"; } }
        #endregion

        #region Methods

        #endregion
    }
}
