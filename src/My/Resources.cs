/*
 * Looks up the program's strings by name in the assembly's embedded resource set, through one
 * ResourceManager created when the class is first used.
 */
namespace zsolt.My.Resources
{
    using System.Resources;

    /// <summary>
    /// The program's string resources (Resources.resx).
    /// </summary>
    internal static class Resources
    {
        static readonly ResourceManager resourceMan = new ResourceManager("zsolt.My.Resources.Resources", typeof(Resources).Assembly);

        internal static string script_short
        {
            get { return resourceMan.GetString("script_short"); }
        }
    }
}
