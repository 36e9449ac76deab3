using System.Drawing;
using System.Resources;

namespace FreeCodeSigner.Properties;

/// <summary>
/// Typed access to the images in Resources.resx.
/// </summary>
internal static class Resources
{
    private static ResourceManager resourceManager;

    internal static ResourceManager ResourceManager =>
        resourceManager ??= new ResourceManager("FreeCodeSigner.Properties.Resources", typeof(Resources).Assembly);

    internal static Bitmap accept => (Bitmap)ResourceManager.GetObject("accept");
}
