/*
 * Read-only lookup of configuration values by key, with a presence check.
 */
namespace CommonLibrary
{
    /// <summary>
    /// 設定値の取得元
    /// </summary>
    public interface IConfigSource
    {
        object this[string key] { get; }

        bool Contains(string key);
    }
}
