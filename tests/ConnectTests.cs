using System.Reflection;
using Example;
using Extensibility;
using Xunit;

namespace Tests;

public class ConnectTests
{
    // Drives a fresh add-in as the host does, once with its host's application object and once
    // with another object, and checks what OnConnection kept in m_pApp.
    private static void KeepsOnlyItsHostApplication<TConnect>(object application)
        where TConnect : IDTExtensibility2, new()
    {
        FieldInfo pApp = typeof(TConnect).GetField("m_pApp", BindingFlags.NonPublic | BindingFlags.Instance);
        var addIn = new TConnect();
        Host.Run(addIn, application);
        Assert.Same(application, pApp.GetValue(addIn));
        addIn = new TConnect();
        Host.Run(addIn, new object());
        Assert.Null(pApp.GetValue(addIn));
    }

    [Fact]
    public void EW4ConnectKeepsOnlyTheExpressionWeb4Application() =>
        KeepsOnlyItsHostApplication<EW4AddinSpamBlocker.Connect>(new Microsoft.Expression.Web.Interop.Application());

    [Fact]
    public void EW3ConnectKeepsOnlyTheExpressionWeb3Application() =>
        KeepsOnlyItsHostApplication<EW3AddinSpamBlocker.Connect>(new Microsoft.Expression.Interop.WebDesigner._Application());
}
