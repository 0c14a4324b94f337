//
// Summary:
//     Interface to provide cache for downloader.
using System;
using System.Net;

namespace FileDownloader
{
    /// <summary>
    /// Maps resource URIs to local paths so a known resource can be served from disk; headers
    /// travel with Add and Get, and Invalidate drops one URI's entry.
    /// </summary>
    public interface IDownloadCache
    {
        //
        // Summary:
        //     Invalidate the given URI.
        //
        // Parameters:
        //   uri:
        void Invalidate(Uri uri);

        //
        // Summary:
        //     Add a pair of resource's URI and local path to the Cache.
        //
        // Parameters:
        //   uri:
        //     The Resource's URI
        //
        //   path:
        //     The local path of this resource
        //
        //   headers:
        void Add(Uri uri, string path, WebHeaderCollection headers);
        //
        // Summary:
        //     Try to get the resource's cached local path from its URI
        //
        // Parameters:
        //   uri:
        //     The Resource's URI
        //
        //   headers:
        //
        // Returns:
        //     Null, if there is no cached item found, or the resource's cached local path.
        string Get(Uri uri, WebHeaderCollection headers);
    }
}
