namespace WordsExcercise.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Typed access to the pictures of Properties/Resources.resx: the hint button's bulb.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("WordsExcercise.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap light5
        {
            get { return (Bitmap)ResourceManager.GetObject("light5"); }
        }
    }
}
