/*
 * Sets a member's display name by reading the public static property of Resources named by the
 * key, falling back to the key itself.
 */
using System.Reflection;

namespace EvnoVia
{
    public class LocalizedDisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string localizedkey)
            : base(getResourceString(localizedkey))
        {
        }

        private static string getResourceString(string localizedkey)
        {
            PropertyInfo property = typeof(Resources).GetProperty(localizedkey, BindingFlags.Static | BindingFlags.Public);
            // A key with no matching public static property is shown as the display name
            // unchanged.
            if (property != null)
                return property.GetValue(null, null).ToString();
            else
                return localizedkey;
        }
    }
}
