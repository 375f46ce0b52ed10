/*
 * Simulates a host session for each add-in: Run calls the IDTExtensibility2 events in
 * startup-to-shutdown order on one shared empty custom array, then disposes the add-in and prints
 * its type name.
 */
using System;
using Extensibility;

namespace Example;

/// <summary>
/// Does Expression Web's part: creates each add-in's Connect and drives it over one session.
/// </summary>
public static class Host
{
    public static void Main()
    {
        Run(new EW4AddinSpamBlocker.Connect(), new Microsoft.Expression.Web.Interop.Application());
        Run(new EW3AddinSpamBlocker.Connect(), new Microsoft.Expression.Interop.WebDesigner._Application());
    }

    public static void Run(IDTExtensibility2 addIn, object application)
    {
        Array custom = new object[0];
        // Connects in startup mode with a null add-in instance, passing on whatever application
        // object the caller gave.
        addIn.OnConnection(application, ext_ConnectMode.ext_cm_Startup, null, ref custom);
        addIn.OnStartupComplete(ref custom);
        addIn.OnAddInsUpdate(ref custom);
        addIn.OnBeginShutdown(ref custom);
        addIn.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
        ((IDisposable)addIn).Dispose();
        Console.WriteLine(addIn.GetType().FullName + " connected, started, shut down and disposed");
    }
}
