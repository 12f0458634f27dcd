namespace AsReaderP52N_Demo.Properties
{
    /// <summary>
    /// The program's images, read from Resources.resx as compiled into the assembly.
    /// </summary>
    internal class Resources
    {
        private static readonly System.Resources.ResourceManager resourceManager =
            new System.Resources.ResourceManager("AsReaderP52N_Demo.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap asreader_logo_fix_cs5_02
        {
            get { return (System.Drawing.Bitmap)resourceManager.GetObject("asreader_logo_fix_cs5_02"); }
        }
    }
}
