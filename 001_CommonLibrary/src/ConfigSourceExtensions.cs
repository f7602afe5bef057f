/*
 * Typed readers over an IConfigSource: each looks the key up through the indexer and converts the
 * value with System.Convert, and each overload that takes a default first checks Contains, so a
 * missing key returns that default instead of reaching the indexer.
 */
using System;

namespace CommonLibrary
{
    /// <summary>
    /// 拡張メソッド集
    /// </summary>
    public static class ConfigSourceExtensions 
    {
        public static int GetInt(this IConfigSource configSource, string key)
        {
            // With no Contains check, what a missing key gives depends on the indexer; a value
            // that Convert cannot turn into an int throws.
            return Convert.ToInt32(configSource[key]);   
        }

        public static int GetInt(this IConfigSource configSource, string key, int defaultValue)
        {
            if (!configSource.Contains(key)) return defaultValue;
            return Convert.ToInt32(configSource[key]);
        }

        public static bool GetBool(this IConfigSource configSource, string key)
        {
            return Convert.ToBoolean(configSource[key]);
        }

        public static bool GetBool(this IConfigSource configSource, string key, bool defaultValue)
        {
            if (!configSource.Contains(key)) return defaultValue;
            return Convert.ToBoolean(configSource[key]);
        }

        public static string GetString(this IConfigSource configSource, string key)
        {
            // The value is cast rather than converted, so a stored value of another type is not
            // turned into text.
            return (string)configSource[key];
        }

        public static string GetString(this IConfigSource configSource, string key, string defaultValue)
        {
            if (!configSource.Contains(key)) return defaultValue;
            return (string)configSource[key];
        }

        public static double GetDouble(this IConfigSource configSource, string key)
        {
            // Convert parses text with the current culture, so "1,5" and "1.5" can read
            // differently depending on the machine's locale.
            return Convert.ToDouble(configSource[key]);
        }

        public static double GetDouble(this IConfigSource configSource, string key, double defaultValue)
        {
            if (!configSource.Contains(key)) return defaultValue;
            return Convert.ToDouble(configSource[key]);
        }

        public static DateTime GetDateTime(this IConfigSource configSource, string key)
        {
            return Convert.ToDateTime(configSource[key]);
        }

        public static DateTime GetDouble(this IConfigSource configSource, string key, DateTime defaultValue)
        {
            // Only an absent key returns defaultValue; a present but unparsable value still throws
            // from Convert.ToDateTime.
            if (!configSource.Contains(key)) return defaultValue;
            return Convert.ToDateTime(configSource[key]);
        }
    }
}
