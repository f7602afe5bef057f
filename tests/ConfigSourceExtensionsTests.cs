/*
 * Tests the typed getters on IConfigSource against an in-memory dictionary source. Each test
 * writes raw strings into the source, then checks the parsed results, the default for absent keys
 * and the exception for unparseable text.
 */
using System;
using System.Collections.Generic;
using CommonLibrary;
using Xunit;

namespace Tests
{
    public class ConfigSourceExtensionsTests
    {
        /// <summary>
        /// Values are stored as strings so that the getters must do the parsing. The indexer throws
        /// KeyNotFoundException for an absent key, so callers use Contains first.
        /// </summary>
        private class DictionarySource : IConfigSource
        {
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();

            public object this[string key]
            {
                get { return Values[key]; }
            }

            public bool Contains(string key)
            {
                return Values.ContainsKey(key);
            }
        }

        /// <summary>
        /// xUnit creates a new class instance for each test, so every test starts with an empty
        /// source.
        /// </summary>
        private readonly DictionarySource source = new DictionarySource();

        [Fact]
        public void ReadsTypedValues()
        {
            source.Values["port"] = "8080";
            source.Values["debug"] = "true";
            source.Values["name"] = "web";
            source.Values["rate"] = "2.5";
            source.Values["start"] = "2026-12-18";

            Assert.Equal(8080, source.GetInt("port"));
            Assert.True(source.GetBool("debug"));
            Assert.Equal("web", source.GetString("name"));
            Assert.Equal(2.5, source.GetDouble("rate"));
            Assert.Equal(new DateTime(2026, 12, 18), source.GetDateTime("start"));
        }

        [Fact]
        public void DefaultIsReturnedOnlyForMissingKey()
        {
            // The key is absent here, so the default 7 is expected.
            Assert.Equal(7, source.GetInt("port", 7));
            Assert.Equal(DateTime.MinValue, source.GetDouble("start", DateTime.MinValue));

            source.Values["port"] = "8080";
            source.Values["start"] = "2026-12-18";

            // Once the key exists, its parsed value is expected instead of the default.
            Assert.Equal(8080, source.GetInt("port", 7));
            Assert.Equal(new DateTime(2026, 12, 18), source.GetDouble("start", DateTime.MinValue));
        }

        [Fact]
        public void UnconvertibleValueThrows()
        {
            source.Values["port"] = "eighty";

            // Unparseable text is expected to throw rather than fall back to a default.
            Assert.Throws<FormatException>(() => source.GetInt("port"));
        }
    }
}
