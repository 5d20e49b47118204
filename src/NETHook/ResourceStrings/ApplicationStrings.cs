/*
 * Supplies localized text by key from the NetHookAPI.ApplicationStrings resources embedded in the
 * executing assembly. The ResourceManager is created on first use and cached. Lookups use Culture,
 * and a blank or missing entry comes back as a marked placeholder built around the key.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace Dorriria.NETHook.ResourceStrings
{
    public class ApplicationStrings
    {
        private static ResourceManager resourceManager;

        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceManager, null))
                {
                    ResourceManager manager = new ResourceManager("NetHookAPI.ApplicationStrings", Assembly.GetExecutingAssembly());
                    ApplicationStrings.resourceManager = manager;
                }
                return ApplicationStrings.resourceManager;
            }
        }

        public static CultureInfo Culture
        {
            get
            {
                if (object.ReferenceEquals(resourceCulture, null))
                {
                    // Captured once from the first reading thread's UI culture and then shared by
                    // all threads until set. Assigning null makes the next read capture it again.
                    resourceCulture = Thread.CurrentThread.CurrentUICulture;
                }
                return ApplicationStrings.resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string GetString(string resourceName)
        {
            string @string = null;
            @string = ApplicationStrings.ResourceManager.GetString(resourceName, ApplicationStrings.Culture);
            if (string.IsNullOrWhiteSpace(@string))
            {
                string text2 = "<?!?";
                // A whitespace-only entry is replaced too: key Foo gives "?!?> Foo<?!?".
                @string = "?!?> " + resourceName + text2;
            }
            return @string;
        }
    }
}
