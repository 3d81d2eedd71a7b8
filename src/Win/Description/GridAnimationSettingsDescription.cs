/*
 * Describes grid animation settings that have no properties of their own; the only member is the
 * Type key GridAnimationSettings, which must match the key its metadata class registers.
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
    public class GridAnimationSettingsDescription : Description
    {
        #region Members



        #endregion

        #region Constructors

        #endregion

        #region Properties

        public virtual string Type { get { return "GridAnimationSettings"; } }
        #endregion

        #region Methods

        #endregion
    }
}
