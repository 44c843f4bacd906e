namespace WordsExcercise
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Typed access to the pictures of Resource1.resx: the language flags of the menu and the
    /// row icons of the summary.
    /// </summary>
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("WordsExcercise.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap skflag
        {
            get { return (Bitmap)ResourceManager.GetObject("skflag"); }
        }

        internal static Bitmap ukflag
        {
            get { return (Bitmap)ResourceManager.GetObject("ukflag"); }
        }
    }
}
