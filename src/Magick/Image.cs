/*
 * Wraps an 8-byte native image value; pointer-based copy construction and destruction are
 * forwarded to Module1.
 */
using System.Runtime.InteropServices;

namespace Magick
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Image
    {

        public static unsafe void CopyConstruct(Image* target, Image* source)
        {
            Module1.ImageConstruct(target, source);
        }

        public static unsafe void Destroy(Image* target)
        {
            Module1.ImageDestruct(target);
        }
    }
}
