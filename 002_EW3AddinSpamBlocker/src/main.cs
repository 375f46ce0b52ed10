/*
 * A COM add-in for the Expression Web designer that takes part in the host's add-in lifecycle
 * through IDTExtensibility2. When the host connects, OnConnection keeps the host application
 * object in m_pApp. The other lifecycle callbacks have empty bodies, and Dispose follows the
 * standard dispose pattern. A helper namespace converts a System.Drawing image into a COM picture
 * object.
 */
namespace EW3AddinSpamBlocker {
    using System;
    using Microsoft.Expression.Interop.WebDesigner;
    using Extensibility;
    using System.Runtime.InteropServices;
    using System.Resources;
    using Microsoft.Office.Core;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// COM uses the Guid and ProgId to locate and create this class.
    /// </summary>
    [Guid("FDC62C44-9D5B-4B73-BD14-AA2C42ACD53E"), ProgId("EW3AddinSpamBlocker.Connect")]
    public class Connect : IDTExtensibility2, IDisposable {
        
        private Microsoft.Expression.Interop.WebDesigner._Application m_pApp;
        private Microsoft.Office.Core.CommandBar m_cmdbarJalsadex;
        private Microsoft.Office.Core.CommandBarButton m_buttonStartGUI;
        private Microsoft.Office.Core.CommandBarButton m_buttonStartGUIMenu;
        
        public Connect() {
        }
        
        private void ReleaseManagedResources() {
        }
        
        public virtual void OnAddInsUpdate(ref Array custom) {
        }
        
        public virtual void OnBeginShutdown(ref Array custom) {
        }

        public virtual void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, 
                                         ref Array custom) {
            // The `as` cast leaves m_pApp null when the host object does not implement
            // _Application.
            m_pApp = (Application as _Application);
        }
        
        public virtual void OnDisconnection(ext_DisconnectMode removeMode, ref System.Array custom) {
        }
        
        public virtual void OnStartupComplete(ref Array custom) {
        }
        
        /// <summary>
        /// Wired to Form.Shown, so the form closes itself as soon as it appears; the cast assumes
        /// the sender is a Form.
        /// </summary>
        private void CloseForm(object sender, EventArgs e) {
            (sender as System.Windows.Forms.Form).Close();
        }
        
        /// <summary>
        /// Opens a 1x1, fully transparent modal form that is not shown in the taskbar and closes on
        /// its Shown event. ShowDialog blocks until that close, so the caller resumes after the
        /// form has been briefly shown.
        /// </summary>
        private void WorkAroundTheBigBug() {
            Form fm = new Form();
            fm.Shown += CloseForm;
            fm.Size = new Size(1, 1);
            fm.ShowInTaskbar = false;
            fm.Opacity = 0;
            fm.ShowDialog();
        }
        
        /// <summary>
        /// The U1 marshalling passes the bool as a single byte; managed cleanup runs only when
        /// disposing is true.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseManagedResources();
            }
        }
        
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace PictureUtils {
    using System.Windows.Forms;
    
    /// <summary>
    /// GetIPictureDispFromPicture is protected on AxHost, so it is reachable only from a derived
    /// class like this one.
    /// </summary>
    class CUseGetIPictureDispFromPicture : AxHost {
        
        public CUseGetIPictureDispFromPicture() : 
                base("") {
        }
        
        public static stdole.IPictureDisp GetIPictureDisp(System.Drawing.Image image) {
            // The `as` cast returns null if the converted object is not a stdole.IPictureDisp.
            return AxHost.GetIPictureDispFromPicture(image) as stdole.IPictureDisp;
        }
    }
}
