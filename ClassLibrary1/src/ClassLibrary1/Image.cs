/*
 * Keeps the stream passed to its constructor in a private field.
 */
using System.IO;

namespace ClassLibrary1
{
    class Image
    {
        private Stream responseStream;

        public Image(Stream responseStream)
        {
            this.responseStream = responseStream;
        }
    }
}
