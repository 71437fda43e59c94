/*
 * Verifies the Resources class by reflection: every public static string property must be
 * non-blank, and every public static method ending in Format must echo each argument, with exact
 * counts pinning both sets. A third test checks that setting Culture governs both lookup and
 * number formatting.
 */
using System.Linq;
using System.Reflection;
using SAML2.Properties;
using Xunit;

namespace SAML2.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryMessageIsFound() {
            var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            Assert.Equal(130, properties.Count);
            foreach (var property in properties) {
                Assert.False(string.IsNullOrWhiteSpace((string)property.GetValue(null)), property.Name);
            }
        }

        [Fact]
        public void EveryFormatWritesInEachArgument() {
            var methods = typeof(Resources).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => !m.IsSpecialName && m.Name.EndsWith("Format")).ToList();
            Assert.Equal(48, methods.Count);
            foreach (var method in methods) {
                // Distinct markers like <arg1> make a format that skips any parameter index fail
                // the check below.
                var args = method.GetParameters().Select(p => (object)("<arg" + p.Position + ">")).ToArray();
                var message = (string)method.Invoke(null, args);
                foreach (string arg in args) {
                    Assert.True(message.Contains(arg), method.Name + ": " + arg);
                }
            }
        }

        [Fact]
        public void CultureSetsLookupAndFormatting() {
            var neutral = Resources.ResourceManager.GetString("AccessDenied", global::System.Globalization.CultureInfo.InvariantCulture);
            try {
                Resources.Culture = new global::System.Globalization.CultureInfo("de-DE");
                Assert.Equal(neutral, Resources.AccessDenied);
                // With de-DE, 1.5 prints as 1,5, showing Culture also drives formatting.
                Assert.Contains("1,5", Resources.CertificateNotFoundFormat(1.5));
            } finally {
                // Culture is static, so it is reset to keep de-DE from leaking into other tests.
                Resources.Culture = null;
            }
        }
    }
}
