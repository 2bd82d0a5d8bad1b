// Stand-in for the LZMA SDK's managed decoder (SevenZip.Compression.LZMA), which no registry
// serves as such: decodes the SDK's ".lzma" file layout with the SharpCompress package.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
    public static class LzmaFile
    {
        /// <summary>
        /// Decodes an LZMA-alone stream: 5 bytes of coder properties, the unpacked size as 8 bytes
        /// little-endian (all ones when unknown), then the packed data, which runs to the end of
        /// inStream. The unpacked bytes are written to outStream.
        /// </summary>
        public static void Decompress(Stream inStream, Stream outStream)
        {
            byte[] properties = ReadExactly(inStream, 5);
            byte[] sizeBytes = ReadExactly(inStream, 8);
            long outSize = BitConverter.ToInt64(sizeBytes, 0);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(sizeBytes);
                outSize = BitConverter.ToInt64(sizeBytes, 0);
            }
            long inSize = inStream.CanSeek ? inStream.Length - inStream.Position : -1;
            using (LzmaStream lzma = LzmaStream.Create(properties, inStream, inSize, outSize, true))
            {
                lzma.CopyTo(outStream);
            }
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    throw new EndOfStreamException("LZMA header is cut short");
                }
                read += n;
            }
            return buffer;
        }
    }
}
