// Stand-in for Office's command bar interop types: only the types the EW3 add-in names, with no
// members.
namespace Microsoft.Office.Core
{
    public class CommandBar
    {
    }

    public class CommandBarButton
    {
    }
}
