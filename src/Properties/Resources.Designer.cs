namespace PikConv.Properties
{
	// Strongly typed access to Resources.resx
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new System.Resources.ResourceManager("PikConv.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static System.Drawing.Icon App
		{
			get
			{
				return (System.Drawing.Icon)ResourceManager.GetObject("App");
			}
		}
	}
}
