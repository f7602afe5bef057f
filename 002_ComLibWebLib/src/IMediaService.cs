using System.Web;

namespace ComLib.Web.Lib
{
    /// <summary>		
    /// Service object for media files.
    /// </summary>
    public interface IMediaService
    {
        /// <summary>
        /// Deletes an entity.
        /// </summary>
        bool Delete(int refId, string entityGroup);
    }
}
