/*
 * Prints each Project property's name beside the display name that TypeDescriptor reports for it,
 * then one Resources string. The display names come from LocalizedDisplayName keys rather than
 * from the property names.
 */
using System;
using System.ComponentModel;
using EvnoVia;

namespace Localization.Example
{
    public class Project
    {
        [LocalizedDisplayName("Project_name")]
        public string Name { get; set; }

        [LocalizedDisplayName("Unknown_key")]
        public string Code { get; set; }
    }

    public static class Program
    {
        public static void Main()
        {
            // TypeDescriptor honours the DisplayName that the attribute supplies, so the printed
            // text can differ from property.Name.
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(typeof(Project)))
            {
                Console.WriteLine(property.Name + ": " + property.DisplayName);
            }
            Console.WriteLine("Resources.Add_a_comment: " + Resources.Add_a_comment);
        }
    }
}
