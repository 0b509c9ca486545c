using System.ComponentModel;
using System.Windows.Forms;

namespace IS.GTNExpert
{
    /// <summary>
    /// The designer files start and end the initialization of their binding sources directly.
    /// </summary>
    public static class BindingSourceExtensions
    {
        public static void BeginInit(this BindingSource source)
        {
            ((ISupportInitialize)source).BeginInit();
        }

        public static void EndInit(this BindingSource source)
        {
            ((ISupportInitialize)source).EndInit();
        }
    }
}
