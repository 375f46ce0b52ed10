/*
 * Subclasses AxHost only to reach its protected static GetIPictureDispFromPicture, turning a
 * System.Drawing Image into an OLE StdPicture.
 */
using System.Drawing;
using System.Windows.Forms;
using stdole;

namespace EW4AddinSpamBlocker.Imaging;

internal class CUseGetIPictureDispFromPicture : AxHost
{
    public CUseGetIPictureDispFromPicture()
        : base("")
    {
    }

    public static StdPicture GetIPictureDisp(Image image) =>
        GetIPictureDispFromPicture(image) as StdPicture;
}
