/*
 * Checks the built FenlaVel library and example program by reading their packed WPF resources. One
 * test confirms that the views, styles, translation file and icons exist under their build paths.
 * The other parses the translation file and requires each language element to carry non-blank OK,
 * Yes, No and Cancel labels. Both tests load assemblies from paths stored in this test assembly's
 * metadata attributes, so those assemblies must already be built at those paths.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml;
using Xunit;

namespace FenlaVel.Tests
{
    public class ResourceTests
    {
        // The paths packed in a built WPF assembly's g.resources, lower-cased by the build, mapped to their content.
        private static Dictionary<string, byte[]> PackedResources(string metadataKey, string resourcesName)
        {
            // Single throws if no attribute, or more than one, has this key, so each key must
            // appear exactly once in the test assembly's metadata.
            string path = typeof(ResourceTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
                .Single(a => a.Key == metadataKey).Value;
            Assembly assembly = Assembly.LoadFrom(path);
            var packed = new Dictionary<string, byte[]>();
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream(resourcesName)))
            {
                // Copying each stream into a byte array keeps the content usable after the reader
                // is disposed at the end of the using block.
                foreach (DictionaryEntry entry in reader)
                {
                    var content = new MemoryStream();
                    ((Stream)entry.Value).CopyTo(content);
                    packed[(string)entry.Key] = content.ToArray();
                }
            }
            return packed;
        }

        [Fact]
        public void EveryResourceTheWindowAndCheckMarkLoadIsPacked()
        {
            var packed = PackedResources("FenlaVel.dll", "FenlaVel.g.resources");

            Assert.Contains("messagewindow.baml", packed.Keys);
            Assert.Contains("controls/checkmark.baml", packed.Keys);
            Assert.Contains("resources/styles/common/noir.shared.global.baml", packed.Keys);
            Assert.Contains("resources/styles/common/noir.shared.smartcenter.baml", packed.Keys);
            Assert.Contains("resources/styles/common/noir.sheen.blue.baml", packed.Keys);
            Assert.Contains("resources/messagebox_trans.xml", packed.Keys);

            // The icons that setImage loads are packed by the host application, here the example.
            var icons = PackedResources("FenlaVel.Example.exe", "FenlaVel.Example.g.resources");
            foreach (string name in new[] { "stop", "alert", "questionsmall", "info" })
            {
                Assert.Contains("resources/images/" + name + ".png", icons.Keys);
            }
        }

        [Fact]
        public void EveryLanguageGivesEachButtonALabel()
        {
            var translations = new XmlDocument();
            translations.Load(new MemoryStream(PackedResources("FenlaVel.dll", "FenlaVel.g.resources")["resources/messagebox_trans.xml"]));

            // Each child element name under the root is taken as a language code, so the "ar" and
            // "he" checks require those elements to exist.
            var codes = translations.SelectNodes("MessageBox_Trans/*").Cast<XmlNode>().Select(n => n.Name).ToList();
            Assert.Contains("ar", codes);
            Assert.Contains("he", codes);
            foreach (string code in codes)
            {
                // The same XPath the window's XmlDataProvider and button bindings use.
                XmlNode language = translations.SelectSingleNode("MessageBox_Trans/" + code);
                foreach (string button in new[] { "OK", "Yes", "No", "Cancel" })
                {
                    // The null-conditional turns a missing button element into null, which
                    // IsNullOrWhiteSpace treats as blank, so the test fails with a message such as
                    // "he/Cancel".
                    Assert.False(string.IsNullOrWhiteSpace(language.SelectSingleNode(button)?.InnerText), code + "/" + button);
                }
            }
        }
    }
}
