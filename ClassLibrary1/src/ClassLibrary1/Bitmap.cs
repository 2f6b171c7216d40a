/*
 * Stores a stream or a URL string from its constructors; the parameterless constructor leaves both
 * fields null.
 */
using System;
using System.IO;

namespace ClassLibrary1
{
    class Bitmap
    {
        private Stream responseStream;
        private String getUrl;

        public Bitmap()
        {
        }

        public Bitmap(Stream responseStream)
        {
            this.responseStream = responseStream;
        }

        public Bitmap(String getUrl)
        {
            this.getUrl = getUrl;
        }
    }
}
