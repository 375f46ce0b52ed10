// Stand-in for Expression Web 3's interop type: the host program can't be had here, so this is
// only the application type the EW3 add-in names, with no members.
namespace Microsoft.Expression.Interop.WebDesigner
{
    public class _Application
    {
    }
}
