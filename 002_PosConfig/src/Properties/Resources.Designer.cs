namespace Pos.Config.Properties
{
    /// <summary>Strongly typed access to Properties/Resources.resx (blank placeholder images).</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Pos.Config.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap accept
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("accept"); }
        }
    }
}
