namespace RoboDKFCPlugin.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("RoboDKFCPlugin.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        //! Logo shown in the Settings dialog.
        internal static global::System.Drawing.Bitmap splash
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("splash"); }
        }

        //! Help button image of the Settings dialog.
        internal static global::System.Drawing.Bitmap questionmark
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("questionmark"); }
        }
    }
}
