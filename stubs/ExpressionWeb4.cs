// Stand-in for Expression Web 4's interop types: the host program can't be had here, so these
// are only the types the EW4 add-in names, with no members.
namespace Microsoft.Expression.Web.Interop
{
    public class Application
    {
    }
}

namespace Microsoft.Expression.Web.Interop.Legacy
{
    public class CommandBar
    {
    }

    public class CommandBarButton
    {
    }
}
