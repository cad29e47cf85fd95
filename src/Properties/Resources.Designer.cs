namespace MerlinCustomerUpdater.Properties
{
    // The program's fonts (Calibri, Franklin Gothic Demi Condensed, Franklin Gothic Medium Condensed) from Resources.resx.
    internal class Resources
    {
        static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("MerlinCustomerUpdater.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static byte[] calibri
        {
            get { return (byte[])ResourceManager.GetObject("calibri"); }
        }

        internal static byte[] FRADMCN
        {
            get { return (byte[])ResourceManager.GetObject("FRADMCN"); }
        }

        internal static byte[] FRAMDCN
        {
            get { return (byte[])ResourceManager.GetObject("FRAMDCN"); }
        }
    }
}
