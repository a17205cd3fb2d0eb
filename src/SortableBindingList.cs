using System.ComponentModel;

namespace RALMEDEX.Utilities
{
    /// <summary>
    /// The list the multicast commands fill with what the recorders report.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
    }
}
