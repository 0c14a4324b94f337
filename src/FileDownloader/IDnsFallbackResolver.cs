using System;

namespace FileDownloader
{
    //
    // Summary:
    //     Interface to allow users to intervene a HttpRequestException.
    public interface IDnsFallbackResolver
    {
        //
        // Summary:
        //     Resolves the URI.
        //
        // Parameters:
        //   uri:
        //     URI
        //
        // Returns:
        //     The new URI
        Uri Resolve(Uri uri);


    }

}
