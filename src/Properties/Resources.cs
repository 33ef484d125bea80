/*
 * Gives typed access to the assembly's embedded resources. The ResourceManager is built on first
 * use and then reused, and the Lea property asks it for the bitmap stored under that name on every
 * read.
 */
namespace LessSharp.Properties
{
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new global::System.Resources.ResourceManager("LessSharp.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap Lea
		{
			get
			{
				return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Lea");
			}
		}
	}
}
