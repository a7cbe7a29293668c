namespace Pos.Ui.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("Pos.Ui.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _1340992063_arrow_circle_double
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1340992063_arrow_circle_double"); }
        }

        internal static System.Drawing.Bitmap add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add"); }
        }

        internal static System.Drawing.Bitmap Register
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Register"); }
        }

        internal static System.Drawing.Bitmap if_phone_1540177
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("if_phone_1540177"); }
        }
    }
}
