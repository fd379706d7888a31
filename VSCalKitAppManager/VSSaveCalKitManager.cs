/*
 * Declares an internal class whose only member is an empty constructor, so it holds no state.
 */
using System.Windows.Forms;
namespace VSCalKitAppManager
{
    class VSSaveCalKitManager
    {
        public VSSaveCalKitManager()
        {
        }
    }
}
