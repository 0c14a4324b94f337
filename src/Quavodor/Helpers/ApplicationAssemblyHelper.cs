/*
 * Builds version strings, one from the running app package identity joined as
 * Major.Minor.Build.Revision, and one from an assembly's file version attribute.
 */
using System.Reflection;

namespace Quavodor.Helpers
{
    public class ApplicationAssemblyHelper
    {
        public string GetApplicationVersion()
        {
            Windows.ApplicationModel.PackageVersion version = Windows.ApplicationModel.Package.Current.Id.Version;
            return version.Major + "." + version.Minor + "." + version.Build + "." + version.Revision;
        }

        public string GetAssemblyVersion(Assembly asm)
        {
            AssemblyFileVersionAttribute attribute = asm.GetCustomAttribute<AssemblyFileVersionAttribute>();
            if (attribute != null)
            {
                return attribute.Version;
            }
            // An empty string, not null, is returned when the assembly has no file version
            // attribute.
            return "";
        }
    }
}
