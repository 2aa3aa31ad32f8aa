/*
 * Declares an empty marker attribute, EntryPointAttribute, nested in an internal Contract class.
 */
namespace Microsoft.VisualStudio.Tools.Applications
{
    internal class Contract
    {
        internal class EntryPointAttribute : System.Attribute
        {
        }
    }
}
