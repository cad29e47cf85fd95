using System;
using System.Diagnostics;

namespace MerlinCustomerUpdater
{
    // Opens a file with the desktop's opener. Mono's shell execute on Linux gives up before it reaches xdg-open,
    // so there the opener is started by name.
    static class Desktop
    {
        public static void Open(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + path + "\"");
            }
            else
            {
                Process.Start(path);
            }
        }
    }
}
