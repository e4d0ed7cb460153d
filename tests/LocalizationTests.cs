/*
 * Checks the generated Resources strings, their culture fallback, and how LocalizedDisplayName
 * turns a resource key into a property display name.
 */
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using EvnoVia;
using Xunit;

namespace Localization.Tests
{
    public class LocalizationTests
    {
        private class Sample
        {
            [LocalizedDisplayName("Project_name")]
            public string Name { get; set; }

            [LocalizedDisplayName("No_such_key")]
            public string Other { get; set; }
        }

        [Fact]
        public void Every_string_property_returns_its_text()
        {
            var properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.Public)
                .Where(p => p.PropertyType == typeof(string))
                .ToList();

            // Counts every public static string property on Resources, so adding or removing a
            // resource entry means updating this number.
            Assert.Equal(153, properties.Count);
            // Passing p.Name as the message makes a failure name the empty property.
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        }

        [Fact]
        public void Another_culture_falls_back_to_the_english_text()
        {
            // Culture is static and shared by every test, so it is cleared in the finally block
            // whatever the assertion does.
            Resources.Culture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal("Log in automatically", Resources.CB_LOGIN_AUTOMATICALLY);
            }
            finally
            {
                Resources.Culture = null;
            }
        }

        [Fact]
        public void Display_name_is_the_resource_text_or_the_unknown_key()
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(Sample));

            Assert.Equal("Project name", properties["Name"].DisplayName);
            // A key with no resource entry is expected to come back unchanged as the display name.
            Assert.Equal("No_such_key", properties["Other"].DisplayName);
        }
    }
}
