/*
 * Description type for the combo box text-changed event arguments; its virtual Type returns the
 * name under which its metadata class registers it.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class MultiColumnComboBoxTextChangedEventArgsDescription : Description
    {
        public virtual string Type { get { return "MultiColumnComboBoxTextChangedEventArgs"; } }

    }
}
