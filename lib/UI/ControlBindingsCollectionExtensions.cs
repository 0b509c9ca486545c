using System.Windows.Forms;

namespace IS.GTNExpert.UI
{
    /// <summary>
    /// The designer files add a control's bindings as one array.
    /// </summary>
    public static class ControlBindingsCollectionExtensions
    {
        public static void AddRange(this ControlBindingsCollection bindings, params Binding[] items)
        {
            foreach (Binding binding in items)
                bindings.Add(binding);
        }
    }
}
