namespace GALLALIX.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx: the payroll summary sheet's name and tab colour.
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
                    resourceMan = new global::System.Resources.ResourceManager("GALLALIX.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string RNOM
        {
            get { return ResourceManager.GetString("RNOM"); }
        }

        internal static global::System.Drawing.Color TabColor
        {
            get { return (global::System.Drawing.Color)ResourceManager.GetObject("TabColor"); }
        }
    }
}
