/*
 * Uses reflection to check that each public static string property of lang returns a non-empty
 * text equal to its resource entry, and that under de-DE every text matches its invariant-culture
 * entry.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using PrivateBOX.Resources;
using Xunit;

public class LangTests
{
    /// <summary>
    /// Only string-typed properties count, which leaves out Culture and ResourceManager.
    /// </summary>
    static readonly PropertyInfo[] Texts = typeof(lang)
        .GetProperties(BindingFlags.Public | BindingFlags.Static)
        .Where(p => p.PropertyType == typeof(string)).ToArray();

    [Fact]
    public void EveryTextIsEmbeddedUnderItsKey()
    {
        Assert.Equal(43, Texts.Length);
        foreach (var p in Texts)
        {
            var text = (string)p.GetValue(null);
            Assert.False(string.IsNullOrEmpty(text), p.Name);
            Assert.NotEqual(p.Name, text);
            Assert.Equal(lang.ResourceManager.GetString(p.Name), text);
        }
    }

    [Fact]
    public void CultureWithoutTranslationFallsBackToNeutralTexts()
    {
        lang.Culture = new CultureInfo("de-DE");
        try
        {
            foreach (var p in Texts)
                Assert.Equal(lang.ResourceManager.GetString(p.Name, CultureInfo.InvariantCulture), p.GetValue(null));
        }
        finally
        {
            // Culture is static, so resetting it keeps de-DE from leaking into other tests.
            lang.Culture = null;
        }
    }
}
