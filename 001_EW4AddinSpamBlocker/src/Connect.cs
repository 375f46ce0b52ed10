/*
 * A COM-registered add-in entry point whose IDTExtensibility2 callbacks are invoked by the host;
 * of those callbacks, only OnConnection does anything, storing the host application object in a
 * field.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Extensibility;
using Microsoft.Expression.Web.Interop.Legacy;

namespace EW4AddinSpamBlocker;

[ProgId("EW4AddinSpamBlocker.Connect")]
[Guid("6B7DD2B8-2733-4F0E-90A1-063A2C96942E")]
public class Connect : IDTExtensibility2, IDisposable
{
    private Microsoft.Expression.Web.Interop.Application m_pApp;
    private CommandBar m_cmdbarJalsadex;
    private CommandBarButton m_buttonStartGUI;
    private CommandBarButton m_buttonStartGUIMenu;

    public Connect()
    {
    }

    public virtual void OnAddInsUpdate(ref Array custom)
    {
    }

    public virtual void OnBeginShutdown(ref Array custom)
    {
    }

    public virtual void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, ref Array custom)
    {
        // The as cast yields null when the passed object is not that interop Application type, so
        // m_pApp may be null afterwards.
        m_pApp = Application as Microsoft.Expression.Web.Interop.Application;
    }

    public virtual void OnDisconnection(ext_DisconnectMode removeMode, ref Array custom)
    {
    }

    public virtual void OnStartupComplete(ref Array custom)
    {
    }

    private void CloseForm(object sender, EventArgs e)
    {
        (sender as Form).Close();
    }

    /// <summary>
    /// Shows a modal form that is 1x1 pixel, fully transparent and kept off the taskbar; its Shown
    /// handler closes it, so ShowDialog returns as soon as the form appears.
    /// </summary>
    private void WorkAroundTheBigBug()
    {
        Form form = new Form();
        form.Shown += CloseForm;
        form.Size = new Size(1, 1);
        form.ShowInTaskbar = false;
        form.Opacity = 0d;
        form.ShowDialog();
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

public class Registrator
{
    public Registrator()
    {
    }
}
