/*
 * Module1 declares native imports and holds the numeric and pixel helpers of a page-straightening
 * program. The imports cover an activation DLL, C++ runtime string and exception helpers, an image
 * library wrapper (MDLL.dll), PDF functions and Sleep. The numeric helpers evaluate
 * seven-coefficient curves, either a degree-6 polynomial in descending powers or a degree-6
 * Bernstein (Bézier) curve over a column range. Callers use them to sample fitted contours into
 * per-column arrays, estimate skew and compute height integrands. The pixel helpers reach an
 * ImageSnap only through fixed byte offsets, with images at 0, 8, 16, 24 and 32, size ints at 80
 * and 84, buffer pointers from 128 to 224 and flags at 292 and 298.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// The ActSystem imports pass titles and serial numbers as narrow null-terminated C strings
    /// (sbyte*), so callers must supply pinned or unmanaged buffers and treat returned pointers as
    /// memory owned by the DLL.
    /// </summary>
    [DllImport("ActSystem.dll", EntryPoint = "RegisterDlg")]
    public static extern int RegisterDlg(int softID, int SerialGenTime, sbyte* Title);

    [DllImport("ActSystem.dll", EntryPoint = "GetSerialNumber")]
    public static extern sbyte* GetSerialNumber();

    [DllImport("ActSystem.dll", EntryPoint = "GetExpireDay")]
    public static extern int GetExpireDay();

    [DllImport("ActSystem.dll", EntryPoint = "CheckActivateLite")]
    public static extern int CheckActivateLite(int softID, int SerialGenTime, sbyte* Title);

    [DllImport("ActSystem.dll", EntryPoint = "ClearInfo")]
    public static extern void ClearInfo();

    [DllImport("ActSystem.dll", EntryPoint = "DllPassword")]
    public static extern void DllPassword(sbyte* password);

    /// <summary>
    /// With ThisCall the first argument is passed as the this pointer. So every MSVCP140 and MDLL
    /// wrapper declared this way takes the object it acts on first, and the caller provides storage
    /// of the right size for the Construct forms.
    /// </summary>
    [DllImport("MSVCP140.dll", EntryPoint = "ExceptionDestruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ExceptionDestruct(std.exception* exception);

    [DllImport("MSVCP140.dll", EntryPoint = "ExceptionConstruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern std.exception* ExceptionConstruct(std.exception* exception, std.exception* other);

    [DllImport("MSVCP140.dll", EntryPoint = "StringDestruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void StringDestruct(std.basic_string* text);

    /// <summary>
    /// OperatorDeleteArray is the release partner used by ReleaseAllBuffers and its siblings, so
    /// the buffer slots they free must hold array allocations or null.
    /// </summary>
    [DllImport("MSVCP140.dll", EntryPoint = "OperatorDeleteArray", SetLastError=true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void OperatorDeleteArray(void* memory);

    [DllImport("MSVCP140.dll", EntryPoint = "StringCStr", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern sbyte* StringCStr(std.basic_string* text);

    [DllImport("MSVCP140.dll", EntryPoint = "StringConstruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern std.basic_string* StringConstruct(std.basic_string* text, std.basic_string* other);

    /// <summary>
    /// delete is used to release the 24-byte scratch blocks that the background passes obtain from
    /// OperatorNew.
    /// </summary>
    [DllImport("CORECRT.dll", EntryPoint = "delete", SetLastError=true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void delete(void* memory);

    /// <summary>
    /// OperatorNew takes a uint byte count; the background passes request 24 bytes, room for three
    /// doubles, one per colour channel.
    /// </summary>
    [DllImport("MSVCP140.dll", EntryPoint = "OperatorNew", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void* OperatorNew(uint size);

    /// <summary>
    /// Magick.Image is declared in the ImageSnap layout as a 8-byte slot pattern (offsets 0, 8, 16,
    /// 24, 32), and these imports operate on such in-place image objects.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "ImageConstruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.Image* ImageConstruct(Magick.Image* image, Magick.Image* other);

    [DllImport("MDLL.dll", EntryPoint = "ImageRotate", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageRotate(Magick.Image* image, double value);

    /// <summary>
    /// Same argument order as the standard CRT wcstombs_s: count written, destination, destination
    /// size, wide source, maximum count.
    /// </summary>
    [DllImport("MSVCP140.dll", EntryPoint = "wcstombs_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern int wcstombs_s(uint* converted, sbyte* destination, uint destinationSize, char* source, uint count);

    [DllImport("CORECRT.dll", EntryPoint = "free", SetLastError=true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void free(void* memory);

    /// <summary>
    /// The HPDF imports use StdCall and return uint status codes, where 0 means success; HPDF_New
    /// yields the document handle the other calls take first.
    /// </summary>
    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_New", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* HPDF_New(void* errorHandler, void* userData);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Free", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void HPDF_Free(void* pdf);

    /// <summary>
    /// HPDF_SaveToFile writes the document to a narrow, null-terminated path.
    /// </summary>
    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_SaveToFile", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_SaveToFile(void* pdf, sbyte* fileName);

    /// <summary>
    /// x and y place the lower-left corner of the image on the page, in page units.
    /// </summary>
    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Page_DrawImage", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_Page_DrawImage(void* page, void* image, float x, float y, float width, float height);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Page_SetLineWidth", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_Page_SetLineWidth(void* page, float lineWidth);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_SetOpenAction", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_SetOpenAction(void* pdf, void* destination);

    /// <summary>
    /// HPDF_Page_GetHeight returns a float page height rather than a status code, unlike the
    /// setters around it.
    /// </summary>
    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Page_GetHeight", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern float HPDF_Page_GetHeight(void* page);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Destination_SetXYZ", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_Destination_SetXYZ(void* destination, float left, float top, float zoom);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Page_CreateDestination", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* HPDF_Page_CreateDestination(void* page);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Page_SetHeight", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_Page_SetHeight(void* page, float value);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Page_SetWidth", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_Page_SetWidth(void* page, float value);

    /// <summary>
    /// The two image size getters return pixel counts as uint, not status codes.
    /// </summary>
    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Image_GetHeight", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_Image_GetHeight(void* image);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Image_GetWidth", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_Image_GetWidth(void* image);

    /// <summary>
    /// HPDF_LoadJpegImageFromFile returns an image handle bound to the given document, which is
    /// then passed to HPDF_Page_DrawImage.
    /// </summary>
    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_LoadJpegImageFromFile", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* HPDF_LoadJpegImageFromFile(void* pdf, sbyte* fileName);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_Page_SetRGBFill", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_Page_SetRGBFill(void* page, float red, float green, float blue);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_AddPage", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* HPDF_AddPage(void* pdf);

    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_GetFont", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* HPDF_GetFont(void* pdf, sbyte* fontName, sbyte* encodingName);

    /// <summary>
    /// mode is a bit set of compression options understood by the PDF library.
    /// </summary>
    [DllImport("libhpdfs.dll", EntryPoint = "HPDF_SetCompressionMode", SetLastError=true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint HPDF_SetCompressionMode(void* pdf, uint mode);

    [DllImport("CORECRT.dll", EntryPoint = "malloc", SetLastError=true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void* malloc(uint size);

    /// <summary>
    /// ImageRead and ImageWrite take the file name as a std.basic_string, which MarshalString can
    /// fill from a .NET string.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "ImageRead", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageRead(Magick.Image* image, std.basic_string* fileName);

    [DllImport("MDLL.dll", EntryPoint = "ImageWrite", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageWrite(Magick.Image* image, std.basic_string* fileName);

    [DllImport("MDLL.dll", EntryPoint = "ImageDestruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageDestruct(Magick.Image* image);

    [DllImport("MDLL.dll", EntryPoint = "ImageConstruct_2", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.Image* ImageConstruct(Magick.Image* image);

    [DllImport("MSVCP140.dll", EntryPoint = "StringConstruct_2", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern std.basic_string* StringConstruct(std.basic_string* text);

    [DllImport("CORECRT.dll", EntryPoint = "exit", SetLastError=true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void exit(int code);

    [DllImport("MSVCP140.dll", EntryPoint = "StringAssign", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern std.basic_string* StringAssign(std.basic_string* text, sbyte* value);

    [DllImport("MSVCP140.dll", EntryPoint = "StringAssign_2", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern std.basic_string* StringAssign(std.basic_string* text, std.basic_string* value);

    [DllImport("MSVCP140.dll", EntryPoint = "StringConstruct_3", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern std.basic_string* StringConstruct(std.basic_string* text, sbyte* value);

    /// <summary>
    /// The colour comparisons return an int used as a boolean, nonzero for true.
    /// </summary>
    [DllImport("MSVCP140.dll", EntryPoint = "ColorEquals", SetLastError=true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern int ColorEquals(Magick.Color* left, Magick.Color* right);

    [DllImport("CORECRT.dll", EntryPoint = "ColorNotEquals", SetLastError=true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern int ColorNotEquals(Magick.Color* left, Magick.Color* right);

    /// <summary>
    /// The resize, crop, scale, sample, chop and extent calls all take a Geometry object built
    /// first with one of the GeometryConstruct overloads.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "ImageResize", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageResize(Magick.Image* image, Magick.Geometry* geometry);

    [DllImport("MDLL.dll", EntryPoint = "ImageSetResolutionUnits", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageSetResolutionUnits(Magick.Image* image, MagickLib.ResolutionType units);

    /// <summary>
    /// order is the side length of the square kernel, so kernel must point to order*order doubles.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "ImageConvolve", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageConvolve(Magick.Image* image, uint order, double* kernel);

    [DllImport("MDLL.dll", EntryPoint = "ImageThreshold", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageThreshold(Magick.Image* image, double threshold);

    [DllImport("MDLL.dll", EntryPoint = "ImageLevel", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageLevel(Magick.Image* image, double first, double second, double third);

    [DllImport("MDLL.dll", EntryPoint = "ImageEdge", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageEdge(Magick.Image* image, double value);

    /// <summary>
    /// ColorToPixelPacket writes into the caller-supplied packet and returns it, so the pair with
    /// ColorConstruct(color, packet) converts both ways.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "ColorToPixelPacket", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern MagickLib._PixelPacket* ColorToPixelPacket(Magick.Color* color, MagickLib._PixelPacket* packet);

    [DllImport("MDLL.dll", EntryPoint = "ColorConstruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.Color* ColorConstruct(Magick.Color* color, MagickLib._PixelPacket* packet);

    [DllImport("MDLL.dll", EntryPoint = "ColorGrayDestruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ColorGrayDestruct(Magick.ColorGray* color);

    [DllImport("MDLL.dll", EntryPoint = "ColorGrayConstruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.ColorGray* ColorGrayConstruct(Magick.ColorGray* color, double shade);

    [DllImport("MSVCP140.dll", EntryPoint = "ColorLess", SetLastError=true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern int ColorLess(Magick.Color* left, Magick.Color* right);

    [DllImport("MDLL.dll", EntryPoint = "ImageNormalize", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageNormalize(Magick.Image* image);

    [DllImport("MDLL.dll", EntryPoint = "ImageBlur", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageBlur(Magick.Image* image, double radius, double sigma);

    [DllImport("MDLL.dll", EntryPoint = "ImageReduceNoise", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageReduceNoise(Magick.Image* image, double order);

    [DllImport("MDLL.dll", EntryPoint = "ImageSetType", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageSetType(Magick.Image* image, MagickLib.ImageType type);

    [DllImport("MDLL.dll", EntryPoint = "ImageComposite", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageComposite(Magick.Image* image, Magick.Image* other, int x, int y, MagickLib.CompositeOperator compose);

    [DllImport("MDLL.dll", EntryPoint = "ImageCrop", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageCrop(Magick.Image* image, Magick.Geometry* geometry);

    [DllImport("MDLL.dll", EntryPoint = "ImageSyncPixels", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageSyncPixels(Magick.Image* image);

    /// <summary>
    /// ImageGetPixels returns a pointer into the image's pixel cache. The helpers below read each
    /// pixel as 4 bytes: byte 2 is red, byte 1 green and byte 0 blue. Changes reach the image only
    /// after ImageSyncPixels.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "ImageGetPixels", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern MagickLib._PixelPacket* ImageGetPixels(Magick.Image* image, int x, int y, uint columns, uint rows);

    /// <summary>
    /// ImageModify is called on an image before its pixels are changed; the background passes call
    /// it on the source right after reading its pixels.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "ImageModify", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageModify(Magick.Image* image);

    /// <summary>
    /// GeometryConstruct from text parses a geometry string into the caller's object.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "GeometryConstruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.Geometry* GeometryConstruct(Magick.Geometry* geometry, sbyte* text);

    [DllImport("MDLL.dll", EntryPoint = "ImageConstruct_3", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.Image* ImageConstruct(Magick.Image* image, Magick.Geometry* size, Magick.Color* color);

    [DllImport("MDLL.dll", EntryPoint = "ImageComposite_2", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageComposite(Magick.Image* image, Magick.Image* other, MagickLib.GravityType gravity, MagickLib.CompositeOperator compose);

    [DllImport("MDLL.dll", EntryPoint = "ImageExtent", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageExtent(Magick.Image* image, Magick.Geometry* geometry);

    [DllImport("MDLL.dll", EntryPoint = "ImageTrim", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageTrim(Magick.Image* image);

    [DllImport("MDLL.dll", EntryPoint = "ColorDestruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ColorDestruct(Magick.Color* color);

    [DllImport("MDLL.dll", EntryPoint = "ColorConstruct_2", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.Color* ColorConstruct(Magick.Color* color, byte red, byte green, byte blue);

    [DllImport("MDLL.dll", EntryPoint = "ImageScale", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageScale(Magick.Image* image, Magick.Geometry* geometry);

    /// <summary>
    /// The bool is marshalled as a single byte (U1) to match a C++ bool rather than the default
    /// 4-byte Win32 BOOL.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "GeometrySetAspect", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GeometrySetAspect(Magick.Geometry* geometry, [MarshalAs(UnmanagedType.U1)] bool value);

    /// <summary>
    /// ImageAssign assigns other into image in place and returns image; FlattenBackground uses it
    /// to load the working picture into slot 0.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "ImageAssign", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.Image* ImageAssign(Magick.Image* image, Magick.Image* other);

    [DllImport("MDLL.dll", EntryPoint = "ColorRgbDestruct", SetLastError=true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ColorRgbDestruct(Magick.ColorRGB* color);

    [DllImport("MDLL.dll", EntryPoint = "ColorRgbConstruct", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.ColorRGB* ColorRgbConstruct(Magick.ColorRGB* color, double red, double green, double blue);

    [DllImport("MDLL.dll", EntryPoint = "ImageSetBackgroundColor", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageSetBackgroundColor(Magick.Image* image, Magick.Color* color);

    [DllImport("MDLL.dll", EntryPoint = "ImageSample", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageSample(Magick.Image* image, Magick.Geometry* geometry);

    [DllImport("MDLL.dll", EntryPoint = "ImageChop", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void ImageChop(Magick.Image* image, Magick.Geometry* geometry);

    /// <summary>
    /// Both sign flags are single-byte bools for the same reason as GeometrySetAspect; the offsets
    /// are unsigned, with the flags giving their direction.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "GeometryConstruct_2", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.Geometry* GeometryConstruct(Magick.Geometry* geometry, uint width, uint height, uint xOffset, uint yOffset, [MarshalAs(UnmanagedType.U1)] bool xNegative, [MarshalAs(UnmanagedType.U1)] bool yNegative);

    [DllImport("MDLL.dll", EntryPoint = "GeometryConstruct_3", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.Geometry* GeometryConstruct(Magick.Geometry* geometry, Magick.Geometry* other);

    [DllImport("MDLL.dll", EntryPoint = "GeometryDestruct", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GeometryDestruct(Magick.Geometry* geometry);

    [DllImport("MDLL.dll", EntryPoint = "GeometryConstruct_4", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern Magick.Geometry* GeometryConstruct(Magick.Geometry* geometry);

    /// <summary>
    /// ImageColumns and ImageRows give width and height in pixels; IsMostlyWhite and
    /// FlattenBackground size their pixel reads from them.
    /// </summary>
    [DllImport("MDLL.dll", EntryPoint = "ImageColumns", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint ImageColumns(Magick.Image* image);

    [DllImport("MDLL.dll", EntryPoint = "ImageRows", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint ImageRows(Magick.Image* image);

    /// <summary>
    /// ContainerCopy overloads copy one container object into another and return the target, in
    /// ThisCall form.
    /// </summary>
    [DllImport("msvcp140.dll", EntryPoint = "ContainerCopy", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern std.az* ContainerCopy(std.az* target, std.az* source);

    [DllImport("msvcp140.dll", EntryPoint = "ContainerCopy_2", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern std.aq* ContainerCopy(std.aq* target, std.aq* source);

    /// <summary>
    /// Sleep blocks the calling thread for the given number of milliseconds.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint milliseconds);
}
internal partial class Module1
{
    /// <summary>
    /// Recursive factorial. 0 and 1 both return 1, and every other value recurses down to them, so
    /// factorial(3) = factorial(2)*3 = (1*2)*3 = 6. Expects num &gt;= 0. The only callers in this
    /// class pass 0 to 6, far below the int range.
    /// </summary>
    internal static int factorial(int num)
    {
        int result;
        switch (num)
        {
            case 0:
            case 1:
                {
                    result = 1;
                    break;
                }
            default:
                {
                    // Each level multiplies after the recursive call returns, so the recursion
                    // depth equals num.
                    result = Module1.factorial(num - 1) * num;
                    break;
                }
        }
        return result;
    }

    /// <summary>
    /// Bernstein basis polynomial of degree 6: C(6,i) * t^i * (1-t)^(6-i). Example with i = 2 and t
    /// = 0.5: 720/(2*24) = 15, and 15 * 0.25 * 0.0625 = 0.234375. Valid for i from 0 to 6 and t in
    /// [0,1]. The seven values sum to 1 for any t.
    /// </summary>
    internal static double B_i_t(int i, double t)
    {
        // 5! * 6 gives 720 = 6!. The binomial coefficient is then formed by integer division,
        // which is exact because i!(6-i)! always divides 6!.
        int sixFactorial = Module1.factorial(5) * 6;
        int complement = 6 - i;
        int complementFactorial = Module1.factorial(complement);
        int iFactorial = Module1.factorial(i);
        return Math.Pow(1.0 - t, complement) * (Math.Pow(t, i) * (double)(sixFactorial / (iFactorial * complementFactorial)));
    }

    /// <summary>
    /// Derivative of the degree-6 Bernstein basis with respect to t: C(6,i) * [i t^(i-1)
    /// (1-t)^(6-i) - (6-i) t^i (1-t)^(5-i)]. Callers use it only for i from 1 to 5. For those
    /// values neither exponent is negative, which keeps Pow finite at t = 0 and t = 1.
    /// </summary>
    internal static double B_i_t_prim(int i, double t)
    {
        int sixFactorial = Module1.factorial(5) * 6;
        int complement = 6 - i;
        int complementFactorial = Module1.factorial(complement);
        int iFactorial = Module1.factorial(i);
        double exponent = i;
        // i * t^(i-1) is the derivative of the t^i factor; the second term inside the return is
        // the derivative of the (1-t)^(6-i) factor.
        double firstFactor = Math.Pow(t, i - 1) * exponent;
        double complementExponent = complement;
        double oneMinusT = 1.0 - t;
        double firstTerm = Math.Pow(oneMinusT, complementExponent) * firstFactor;
        // Example with i = 3 and t = 0.5: the coefficient is 20, the first term is 3*0.25*0.125 =
        // 0.09375 and the second is 3*0.125*0.25 = 0.09375. The slope is 0, as expected at the
        // peak of the symmetric basis.
        return (firstTerm - Math.Pow(oneMinusT, 5 - i) * (Math.Pow(t, exponent) * complementExponent)) * (double)(sixFactorial / (iFactorial * complementFactorial));
    }

    /// <summary>
    /// Returns the degree-5 Bernstein value C(5,i) t^i (1-t)^(5-i) only when 5-i is non-negative
    /// and greater than i, that is for i = 0, 1 or 2, and 0 otherwise. Example with i = 1 and t =
    /// 0.5: 120/24 = 5, and 5 * 0.5 * 0.0625 = 0.15625.
    /// </summary>
    internal static double B_i_t_primOld2(int i, double t)
    {
        double value = 0.0;
        int complement = 5 - i;
        if (complement >= 0 && i < complement)
        {
            // 4! * 5 = 120 = 5!, the numerator of the degree-5 binomial coefficient.
            int fiveFactorial = Module1.factorial(4) * 5;
            int complementFactorial = Module1.factorial(complement);
            int iFactorial = Module1.factorial(i);
            value = Math.Pow(1.0 - t, complement) * (Math.Pow(t, i) * (double)(fiveFactorial / (iFactorial * complementFactorial)));
        }
        return value;
    }

    /// <summary>
    /// Same derivative as B_i_t_prim. Each term is added only when its exponent is non-negative, so
    /// i = 0 keeps just the (1-t) term and i = 6 keeps just the t term. That makes it usable across
    /// the whole 0..6 range.
    /// </summary>
    internal static double B_i_t_primOld(int i, double t)
    {
        double firstTerm = 0.0;
        double secondTerm = 0.0;
        int iMinusOne = i - 1;
        // For i = 0 the first term is dropped rather than evaluating Pow(t, -1).
        if (iMinusOne >= 0)
        {
            double firstFactor = Math.Pow(t, iMinusOne) * i;
            firstTerm = Math.Pow(1.0 - t, 6 - i) * firstFactor;
        }
        int fiveMinusI = 5 - i;
        // For i = 6 the second term is dropped rather than evaluating Pow(1-t, -1).
        if (fiveMinusI >= 0)
        {
            secondTerm = Math.Pow(1.0 - t, fiveMinusI) * (Math.Pow(t, i) * (6 - i));
        }
        int sixFactorial = Module1.factorial(5) * 6;
        int complementFactorial = Module1.factorial(6 - i);
        int iFactorial = Module1.factorial(i);
        // The binomial coefficient is applied once to the difference of the two terms, as in
        // B_i_t_prim.
        return (double)(sixFactorial / (iFactorial * complementFactorial)) * (firstTerm - secondTerm);
    }

    /// <summary>
    /// Treats res as a polar curve: the radius is a degree-6 polynomial in the angle theta, with
    /// res[0] the theta^6 coefficient down to res[6] the constant. It raises theta in fixed steps
    /// until the curve's x position cos(theta)*radius + Ox is no longer greater than u. It then
    /// returns the row pu - sin(theta)*radius at that angle.
    /// </summary>
    internal unsafe static double evaluate_pol_theta(double* res, double u, int pu, int Ox)
    {
        // theta starts one step up and is raised again before the first evaluation, so the first
        // angle tested is two steps, about 0.0349 radians. The angle zero is never evaluated.
        double theta = 0.017453292519943295;
        double radius;
        do
        {
            theta += 0.017453292519943295;
            radius = 0.0;
            double* ptr = res;
            // Horner-free evaluation in descending powers: the pointer walks res forward while the
            // exponent counts down from 6 to 0.
            for (int i = 6; i >= 0; i--)
            {
                radius += Math.Pow(theta, i) * (*ptr);
                ptr++;
            }
        }
        while (Math.Cos(theta) * radius + Ox > u);
        // The returned value is measured upward from pu, so a larger radius at a positive angle
        // gives a smaller row number.
        return pu - Math.Sin(theta) * radius;
    }

    /// <summary>
    /// Evaluates a seven-coefficient curve at column u. With curve 0 it is a descending-power
    /// polynomial in u and j_deb and j_fin are ignored. With any other value it is a degree-6
    /// Bézier curve whose parameter runs from 0 at j_deb to 1 at j_fin.
    /// </summary>
    internal unsafe static double evaluate_pol(double* res, double u, int j_deb, int j_fin, int curve)
    {
        double value = 0.0;
        // Polynomial branch: res[0]*u^6 + res[1]*u^5 + ... + res[6].
        if (curve == 0)
        {
            double* ptr = res;
            for (int i = 6; i >= 0; i--)
            {
                value += Math.Pow(u, i) * (*ptr);
                ptr++;
            }
        }
        else
        {
            // Example: j_deb = 100, j_fin = 300 and u = 150 give t = 0.25. The division is in
            // double, so j_fin equal to j_deb yields an infinite or NaN parameter instead of an
            // exception.
            double t = (u - j_deb) / (j_fin - j_deb);
            for (int j = 0; j <= 6; j++)
            {
                value += Module1.B_i_t(j, t) * res[j];
            }
        }
        return value;
    }

    /// <summary>
    /// Bézier value at a parameter t already in [0,1]. It is the same sum as the non-zero branch of
    /// evaluate_pol, but skips the column-to-parameter mapping.
    /// </summary>
    internal unsafe static double evaluate_polB(double* res, double t)
    {
        double value = 0.0;
        for (int i = 0; i <= 6; i++)
        {
            value += Module1.B_i_t(i, t) * res[i];
        }
        return value;
    }

    /// <summary>
    /// Bézier slope with respect to the column. The inner basis derivatives for i = 1..5 come from
    /// B_i_t_prim. The two end terms use the closed forms 6t^5 (i = 6) and -6(1-t)^5 (i = 0), since
    /// both end coefficients are 1. The sum is divided by the column span fin_deb because dt/du =
    /// 1/span.
    /// </summary>
    internal unsafe static double evaluate_pol_primB(double* res, double t, int fin_deb)
    {
        double slope = 0.0;
        // The loop stops before 6 and starts at 1 so B_i_t_prim is never asked for an endpoint
        // index.
        for (int i = 1; i < 6; i++)
        {
            slope += Module1.B_i_t_prim(i, t) * res[i];
        }
        // d/dt of t^6 is 6t^5, weighted by the last control value.
        slope += Math.Pow(t, 5.0) * (res[6] * 6.0);
        // Example: a straight ramp from 0 to 60 (res[i] = 10i) gives a slope of 60 over the
        // parameter at any t. Over a 300-column span that becomes 0.2 rows per column.
        return (slope - Math.Pow(1.0 - t, 5.0) * (res[0] * 6.0)) / fin_deb;
    }

    /// <summary>
    /// Slope at column u of the same curve evaluate_pol computes. With curve 0 it differentiates
    /// the descending-power polynomial term by term. Otherwise it applies the Bézier derivative
    /// with the chain-rule division by j_fin - j_deb, like evaluate_pol_primB.
    /// </summary>
    internal unsafe static double evaluate_pol_prim(double* res, double u, int j_deb, int j_fin, int curve)
    {
        double slope = 0.0;
        if (curve == 0)
        {
            double* ptr = res;
            // Only six terms are summed: res[0] gets factor 6 and exponent 5, down to res[5] with
            // factor 1. The constant res[6] has no derivative.
            for (int i = 6; i > 0; i--)
            {
                slope += Math.Pow(u, i - 1) * (i * (*ptr));
                ptr++;
            }
        }
        else
        {
            // span is also the divisor at the end; the parameter mapping matches evaluate_pol so
            // value and slope refer to the same point.
            double span = j_fin - j_deb;
            double t = (u - j_deb) / span;
            slope = 0.0;
            for (int j = 1; j < 6; j++)
            {
                slope += Module1.B_i_t_prim(j, t) * res[j];
            }
            slope += Math.Pow(t, 5.0) * (res[6] * 6.0);
            // The end terms are added outside the loop for the same reason as in
            // evaluate_pol_primB.
            slope = (slope - Math.Pow(1.0 - t, 5.0) * (res[0] * 6.0)) / span;
        }
        return slope;
    }

    /// <summary>
    /// Fits a contour into res by delegating on curve: 0 selects the polynomial fit, any other
    /// value the Bézier fit. nbc is forwarded only to the polynomial fit.
    /// </summary>
    internal unsafe static void ApproximationContour(double* ddin, double* res, int nbc, int j_deb, int j_fin, int curve)
    {
        if (curve == 0)
        {
            Module1.ApproximationPolynomeWLS_Ransac(ddin, res, nbc, j_deb, j_fin);
            return;
        }
        Module1.ApproximationBezierWLS_Ransac(ddin, res, j_deb, j_fin);
    }

    /// <summary>
    /// Forwards to the document-page Bézier fit and returns its result unchanged.
    /// </summary>
    internal unsafe static double ApproximationContourDoc(double* ddin, double* res, int nbc, int j_deb, int j_fin)
    {
        return Module1.ApproximationBezierWLS_RansacDoc(ddin, res, nbc, j_deb, j_fin);
    }

    /// <summary>
    /// Forwards to the left-page Bézier fit; it takes no column count, unlike the right-hand
    /// variant.
    /// </summary>
    internal unsafe static double ApproximationContourLeft(double* ddin, double* res, int j_deb, int j_fin)
    {
        return Module1.ApproximationBezierWLS_RansacLeftBook(ddin, res, j_deb, j_fin);
    }

    /// <summary>
    /// Forwards to the right-page Bézier fit, which also receives the column count nbc.
    /// </summary>
    internal unsafe static double ApproximationContourRight(double* ddin, double* res, int nbc, int j_deb, int j_fin)
    {
        return Module1.ApproximationBezierWLS_RansacRightBook(ddin, res, nbc, j_deb, j_fin);
    }

    /// <summary>
    /// Estimates skew from four descending-power polynomials. Starting at column dep, it finds the
    /// first column where res is not below resD, then the first where resLow is not above resLowD.
    /// It evaluates res at the first column and resLow at the second. It returns
    /// atan(columnGap/rowGap) multiplied by -360/π.
    /// </summary>
    internal unsafe static double estimationSkewAngle(double* res, double* resD, double* resLow, double* resLowD, int dep)
    {
        // The column starts one before dep because the do-while increments before testing, so the
        // first column examined is dep itself.
        int column = dep - 1;
        double valueRes;
        double valueResD;
        do
        {
            column++;
            double x = column;
            valueRes = 0.0;
            double* ptr = res;
            for (int i = 6; i >= 0; i--)
            {
                valueRes += Math.Pow(x, i) * (*ptr);
                ptr++;
            }
            valueResD = 0.0;
            double* ptr2 = resD;
            for (int j = 6; j >= 0; j--)
            {
                valueResD += Math.Pow(x, j) * (*ptr2);
                ptr2++;
            }
        }
        while (valueRes < valueResD);
        // upperColumn is the first column at or after dep where res(x) >= resD(x).
        int upperColumn = column;
        // The second search restarts from dep, independent of where the first one stopped.
        int lowerColumn = dep - 1;
        double valueResLow;
        double valueResLowD;
        do
        {
            lowerColumn++;
            double x = lowerColumn;
            valueResLow = 0.0;
            double* ptr3 = resLow;
            for (int k = 6; k >= 0; k--)
            {
                valueResLow += Math.Pow(x, k) * (*ptr3);
                ptr3++;
            }
            valueResLowD = 0.0;
            double* ptr4 = resLowD;
            for (int l = 6; l >= 0; l--)
            {
                valueResLowD += Math.Pow(x, l) * (*ptr4);
                ptr4++;
            }
        }
        while (valueResLow > valueResLowD);
        // Example: columns 410 and 400 give a gap of 10. With rows 1000 apart, atan(0.01) is about
        // 0.0099997, and times -360/π the result is about -1.146.
        double columnGap = Math.Abs(upperColumn - lowerColumn);
        double lowerRow = 0.0;
        double* ptr5 = resLow;
        for (int m = 6; m >= 0; m--)
        {
            lowerRow += Math.Pow(lowerColumn, m) * (*ptr5);
            ptr5++;
        }
        double upperRow = 0.0;
        double* ptr6 = res;
        for (int n = 6; n >= 0; n--)
        {
            upperRow += Math.Pow(upperColumn, n) * (*ptr6);
            ptr6++;
        }
        double rowGap = Math.Abs(lowerRow - upperRow);
        // A zero row gap with a non-zero column gap divides to infinity, and atan gives π/2, so
        // the result is -180. When both gaps are zero the result is NaN.
        return Math.Atan(columnGap / rowGap) * -360.0 / Math.PI;
    }

    /// <summary>
    /// Samples a fitted contour into per-column arrays: ddin gets the curve value and ddprimin its
    /// slope. curve selects the model. 0 is the polynomial over [j_deb, j_fin). 1 is the polar
    /// curve over the same half-open range, with slope forced to 0. Any other value is the Bézier
    /// curve over the closed range [j_deb, j_fin], so the arrays need index j_fin.
    /// </summary>
    internal unsafe static void MajPolynome(double* res, int j_deb, int j_fin, double* ddin, double* ddprimin, int curve, int pu)
    {
        if (curve == 0)
        {
            // u is the absolute column, matching how the polynomial coefficients are evaluated in
            // evaluate_pol.
            for (int i = j_deb; i < j_fin; i++)
            {
                double u = i;
                ddin[i] = Module1.evaluate_pol(res, u, 0, 0, 0);
                ddprimin[i] = Module1.evaluate_pol_prim(res, u, 0, 0, 0);
            }
            return;
        }
        if (curve == 1)
        {
            // center is the truncated midpoint used as the polar curve's x origin. Example: j_deb
            // = 100 and j_fin = 301 give 200.5, truncated to 200.
            int center = (int)((j_deb + j_fin) * 0.5);
            for (int i = j_deb; i < j_fin; i++)
            {
                ddin[i] = Module1.evaluate_pol_theta(res, i, pu, center);
                ddprimin[i] = 0.0;
            }
            return;
        }
        // Bézier branch: the parameter runs from 0 at j_deb to 1 at j_fin, the same mapping
        // evaluate_pol_prim uses when called with curve 2.
        double start = j_deb;
        double y = j_fin - j_deb;
        // Inclusive bound, unlike the two branches above, so the endpoint at t = 1 is written too.
        for (int i2 = j_deb; i2 <= j_fin; i2++)
        {
            double value = 0.0;
            double u = i2;
            double t = (u - start) / y;
            for (int j = 0; j <= 6; j++)
            {
                value += Module1.B_i_t(j, t) * res[j];
            }
            ddin[i2] = value;
            ddprimin[i2] = Module1.evaluate_pol_prim(res, u, j_deb, j_fin, 2);
        }
    }

    /// <summary>
    /// Samples a Bézier contour for the left page over [j_deb, j_fin] inclusive. The parameter is u
    /// / j_fin, so t = 0 sits at column 0 whatever j_deb is, and t = 1 at j_fin. Example: j_fin =
    /// 400 and u = 100 give t = 0.25.
    /// </summary>
    internal unsafe static void MajPolynomeLeft(double* res, int j_deb, int j_fin, double* ddin, double* ddprimin)
    {
        double end = j_fin;
        for (int i = j_deb; i <= j_fin; i++)
        {
            double value = 0.0;
            double u = i;
            // Subtracting 0.0 makes the mapping match evaluate_pol_prim called with j_deb = 0 on
            // the next line, so value and slope use one parameterisation.
            double x = (u - 0.0) / end;
            for (int j = 0; j <= 6; j++)
            {
                value += Module1.B_i_t(j, x) * res[j];
            }
            ddin[i] = value;
            // Slope uses start 0 and end j_fin, consistent with the value mapping above.
            ddprimin[i] = Module1.evaluate_pol_prim(res, u, 0, j_fin, 2);
        }
    }

    /// <summary>
    /// Samples a Bézier contour for the right page. The parameter runs from 0 at j_deb to 1 at nbc,
    /// while sampling stops at j_fin. Example: j_deb = 500, nbc = 1000 and j_fin = 900 fill columns
    /// 500..900 with t from 0 to 0.8.
    /// </summary>
    internal unsafe static void MajPolynomeRight(double* res, int j_deb, int j_fin, double* ddin, double* ddprimin, int nbc)
    {
        double start = j_deb;
        // The denominator uses nbc, not j_fin, so the curve's end point lies at column nbc.
        double y = nbc - j_deb;
        for (int i = j_deb; i <= j_fin; i++)
        {
            double value = 0.0;
            double u = i;
            double x = (u - start) / y;
            for (int j = 0; j <= 6; j++)
            {
                value += Module1.B_i_t(j, x) * res[j];
            }
            ddin[i] = value;
            // Slope is computed with the same j_deb..nbc span so it matches the value mapping.
            ddprimin[i] = Module1.evaluate_pol_prim(res, u, j_deb, nbc, 2);
        }
    }

    /// <summary>
    /// Returns the message of a runtime_error by reading the std.basic_string stored 12 bytes into
    /// the error object. The pointer belongs to that object and is valid only while it lives.
    /// </summary>
    internal unsafe static sbyte* RuntimeErrorWhat(std.runtime_error* error)
    {
        return Module1.StringCStr((std.basic_string*)((byte*)error + 12));
    }

    /// <summary>
    /// STAThread is required for Windows Forms, which needs a single-threaded apartment on the UI
    /// thread.
    /// </summary>
    [STAThread]
    internal static int Main()
    {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        // Application.Run blocks until the main form closes, so the 0 below is returned only after
        // the window is gone.
        System.Windows.Forms.Application.Run(new BookCorrection.Form1());
        return 0;
    }

    /// <summary>
    /// Integrand built from sampled arrays at column u: sqrt(f^2 h'^2 + T^2) / h^2. T is where the
    /// tangent line at u meets column pv. Example: h = 100, h' = 0 and focale = 1000 give T = 100,
    /// sqrt(10000) = 100 and 100/10000 = 0.01.
    /// </summary>
    internal unsafe static double func_integrateH(int u, double* h, double* hprim, double focale, int pv)
    {
        // tangentHeight extrapolates h along its slope from u to pv; with zero slope it is just
        // h[u].
        double tangentHeight = h[u] - hprim[u] * (u - pv);
        double height = h[u];
        // h[u] of zero divides by zero and yields infinity.
        return Math.Sqrt(focale * focale * hprim[u] * hprim[u] + tangentHeight * tangentHeight) / (height * height);
    }

    /// <summary>
    /// Reciprocal form of func_integrateH, divided by H: h^2 / (sqrt(f^2 h'^2 + T^2) * H). h and h'
    /// come from the fitted curve, not from arrays. With the numbers of func_integrateH and H = 1
    /// it gives 100, the reciprocal of 0.01.
    /// </summary>
    internal unsafe static double g_primH(double* hres, double xx_inv_t, double t, double H, double focale, int j_deb, int j_fin, int pv, int curve)
    {
        double height;
        double slope;
        // With curve 0 the polynomial is evaluated at the column xx_inv_t. Otherwise the Bézier
        // curve is evaluated at the parameter t, with slope scaled by the span j_fin - j_deb.
        if (curve == 0)
        {
            height = Module1.evaluate_pol(hres, xx_inv_t, 0, 0, 0);
            slope = Module1.evaluate_pol_prim(hres, xx_inv_t, 0, 0, 0);
        }
        else
        {
            height = Module1.evaluate_polB(hres, t);
            slope = Module1.evaluate_pol_primB(hres, t, j_fin - j_deb);
        }
        // Same tangent extrapolation to column pv as in func_integrateH.
        double tangentHeight = height - (xx_inv_t - pv) * slope;
        return height * height / (Math.Sqrt(focale * focale * slope * slope + tangentHeight * tangentHeight) * H);
    }

    /// <summary>
    /// Like g_primH, but the height is measured as pu minus the fitted curve at xx_inv_t, and the
    /// slope is negated to match that flipped direction. Example: pu = 1000, curve value 900, slope
    /// 0 and yd1 = 1 give 100*100/(100*1) = 100.
    /// </summary>
    internal unsafe static double g_prim(double* ddr, int Lj, double xx_inv_t, double yd1, double focale, int j_deb, int j_fin, int pu, int curve)
    {
        // evaluate_pol receives curve and the range, so the same call covers both polynomial and
        // Bézier fits.
        double distance = pu - Module1.evaluate_pol(ddr, xx_inv_t, j_deb, j_fin, curve);
        // The slope is negated because distance decreases when the curve value rises.
        double slope = -Module1.evaluate_pol_prim(ddr, xx_inv_t, j_deb, j_fin, curve);
        // Both branches evaluate the same expression; curve has already been applied in the two
        // evaluations above.
        if (curve == 0)
        {
            double powerTangentHeight = distance - (xx_inv_t - Lj) * slope;
            return distance * distance / (Math.Sqrt(focale * focale * slope * slope + powerTangentHeight * powerTangentHeight) * yd1);
        }
        double tangentHeight = distance - (xx_inv_t - Lj) * slope;
        return distance * distance / (Math.Sqrt(focale * focale * slope * slope + tangentHeight * tangentHeight) * yd1);
    }

    /// <summary>
    /// Cubic convolution kernel: for |x| &lt; 1 it is |x|^3 - 2|x|^2 + 1, for 1 &lt;= |x| &lt; 2 it
    /// is -|x|^3 + 5|x|^2 - 8|x| + 4, and 0 beyond. Values: k(0) = 1, k(0.5) = 0.625, k(1) = 0,
    /// k(1.5) = -0.125, k(2) = 0.
    /// </summary>
    internal static float kernelBicubic(float x)
    {
        if (Math.Abs(x) < 1.0)
        {
            return (float)(Math.Pow(Math.Abs(x), 3.0) - Math.Pow(Math.Abs(x), 2.0) * 2.0 + 1.0);
        }
        if (Math.Abs(x) < 2.0)
        {
            double negativeCube = Math.Pow(Math.Abs(x), 3.0) * -1.0;
            // Written as subtractions of negatives, this equals -|x|^3 + 5|x|^2 - 8|x| + 4; both
            // pieces reach 0 at |x| = 1.
            return (float)(negativeCube - Math.Pow(Math.Abs(x), 2.0) * -5.0 - Math.Abs(x) * 8.0 - -4.0);
        }
        return 0f;
    }

    /// <summary>
    /// Fills a native std.basic_string from a .NET string. It converts to an ANSI buffer in
    /// unmanaged memory and assigns that buffer to os. The buffer is freed after the assign
    /// returns, so os must not keep pointing into it.
    /// </summary>
    internal unsafe static void MarshalString(string s, std.basic_string* os)
    {
        IntPtr hglobalAnsi = Marshal.StringToHGlobalAnsi(s);
        sbyte* ptr = (sbyte*)((void*)hglobalAnsi);
        Module1.StringAssign(os, ptr);
        IntPtr global = new IntPtr((void*)ptr);
        // The IntPtr is rebuilt from the same pointer returned by StringToHGlobalAnsi; FreeHGlobal
        // must receive exactly that value.
        Marshal.FreeHGlobal(global);
    }

    /// <summary>
    /// Releases the snapshot's thirteen buffers, whose pointers are read as 32-bit ints at offsets
    /// 128 to 176 in steps of 4. Each is released with OperatorDeleteArray, so each slot must hold
    /// an array allocation or null. Always returns 0.
    /// </summary>
    internal unsafe static int ReleaseAllBuffers(ImageSnap* snap)
    {
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 132));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 136));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 156));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 160));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 144));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 140));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 152));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 148));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 168));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 172));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 164));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 176));
        // Offset 128 is released last; it is the one slot that ReleaseBuffers leaves alone.
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 128));
        return 0;
    }

    /// <summary>
    /// Releases the same twelve buffers at offsets 132 to 176 as ReleaseAllBuffers, leaving the
    /// slot at 128 allocated. Always returns 0.
    /// </summary>
    internal unsafe static int ReleaseBuffers(ImageSnap* snap)
    {
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 132));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 136));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 156));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 160));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 144));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 140));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 152));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 148));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 168));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 172));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 164));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 176));
        return 0;
    }

    /// <summary>
    /// Releases twenty-four buffers: the twelve at 132 to 176 that ReleaseBuffers frees plus a
    /// second block of twelve at 180 to 224. Offset 128 is not touched. Always returns 0.
    /// </summary>
    internal unsafe static int ReleaseExtendedBuffers(ImageSnap* snap)
    {
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 132));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 136));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 156));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 160));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 144));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 140));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 152));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 148));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 168));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 172));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 164));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 176));
        // The second block repeats the first block's release order shifted by 48 bytes.
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 180));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 184));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 204));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 208));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 192));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 188));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 200));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 196));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 216));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 220));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 212));
        Module1.OperatorDeleteArray((void*)*(int*)((byte*)snap + 224));
        return 0;
    }

    /// <summary>
    /// Turns the image at offset 24 to grayscale and applies noise reduction of order 2, a
    /// radius-2/sigma-2 blur and normalisation, in that order. Always returns 0.
    /// </summary>
    internal unsafe static int SmoothGrayscale(ImageSnap* snap)
    {
        // Offset 24 is the working image that FlattenBackground later reads and writes.
        Magick.Image* image = (Magick.Image*)((byte*)snap + 24);
        Module1.ImageSetType(image, MagickLib.ImageType.GrayscaleType);
        Module1.ImageReduceNoise(image, 2.0);
        Module1.ImageBlur(image, 2.0, 2.0);
        Module1.ImageNormalize(image);
        return 0;
    }

    /// <summary>
    /// Estimates the paper background of the working image at offset 24 and replaces it with a
    /// background-subtracted picture. It classifies pixels, interpolates background under edges
    /// from column neighbours, then maps each pixel to 255 - |original - background|. The last
    /// column and last row are never visited and keep their values.
    /// </summary>
    internal unsafe static int FlattenBackground(ImageSnap* snap)
    {
        // The image at offset 0 serves as the read-only original; the one at 24 is both the mark
        // buffer and the output.
        Magick.Image* source = (Magick.Image*)snap;
        Magick.Image* work = (Magick.Image*)((byte*)snap + 24);
        int height = (int)Module1.ImageRows(work);
        int width = (int)Module1.ImageColumns(work);
        // After this assign the source slot holds the working picture, so original and marks start
        // from the same pixels.
        Module1.ImageAssign(source, work);
        // Both pixel views cover the full width by height, read as 4 bytes per pixel.
        byte* original = (byte*)Module1.ImageGetPixels(source, 0, 0, (uint)width, (uint)height);
        Module1.ImageModify(source);
        byte* marks = (byte*)Module1.ImageGetPixels(work, 0, 0, (uint)width, (uint)height);
        // Each scratch block holds one double per colour channel: index 0 red, 1 green, 2 blue.
        double* sum = (double*)Module1.OperatorNew(24u);
        double* pixel = (double*)Module1.OperatorNew(24u);
        double* minimum = (double*)Module1.OperatorNew(24u);
        double* maximum = (double*)Module1.OperatorNew(24u);
        // spare is zeroed and released but not read by the passes below.
        double* spare = (double*)Module1.OperatorNew(24u);
        spare[0] = 0.0;
        spare[1] = 0.0;
        spare[2] = 0.0;

        // Pass 1 marks candidate paper as 255 and everything else as 100. Candidate paper is
        // near-grey, with every channel pair within 20, and has at least one channel at 100 or
        // more.
        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                byte* src = original + (y * width + x) * 4;
                int red = src[2];
                int green = src[1];
                int blue = src[0];
                byte value = 100;
                // Examples: (200,190,185) has differences 10, 15 and -5, so it is marked 255.
                // (200,150,150) differs by 50, so 100. (60,60,60) is grey but too dark, so 100.
                if (red - green <= 20 && red - green >= -20 && red - blue <= 20 && red - blue >= -20
                    && blue - green <= 20 && blue - green >= -20 && (red >= 100 || green >= 100 || blue >= 100))
                {
                    value = 255;
                }
                byte* dst = marks + (y * width + x) * 4;
                dst[2] = value;
                dst[0] = value;
                dst[1] = value;
            }
        }

        // Pass 2 re-examines candidate pixels in rows 10 to height-11; the top and bottom ten rows
        // keep their pass-1 marks.
        for (int x = 0; x < width - 1; x++)
        {
            // The ten-row margin keeps the 3x3 window's row reads inside the image.
            for (int y = 10; y < height - 10; y++)
            {
                byte* dst = marks + (y * width + x) * 4;
                // Pixels marked 100 are excluded from every later step except the final copy-back.
                if (dst[2] == 100)
                {
                    continue;
                }
                // The statistics are reset for each pixel, so every window is measured
                // independently.
                for (int k = 0; k < 3; k++)
                {
                    sum[k] = 0.0;
                    pixel[k] = 0.0;
                    minimum[k] = 255.0;
                    maximum[k] = 0.0;
                }
                // Scans the 3x3 neighbourhood in the original image and tracks each channel's
                // minimum and maximum.
                for (int row = y - 1; row <= y + 1; row++)
                {
                    for (int col = x - 1; col <= x + 1; col++)
                    {
                        byte* src = original + (row * width + col) * 4;
                        pixel[0] = src[2];
                        pixel[1] = src[1];
                        pixel[2] = src[0];
                        for (int k = 0; k < 3; k++)
                        {
                            if (minimum[k] > pixel[k])
                            {
                                minimum[k] = pixel[k];
                            }
                            if (maximum[k] < pixel[k])
                            {
                                maximum[k] = pixel[k];
                            }
                            sum[k] += pixel[k];
                        }
                    }
                }
                // A pixel becomes 0 (edge) only when all three channel ranges exceed 10; otherwise
                // it is 255 (flat paper). Example: ranges of 40, 35 and 12 give 0, while 40, 35
                // and 8 give 255.
                byte value = (maximum[0] - minimum[0] > 10.0 && maximum[1] - minimum[1] > 10.0 && maximum[2] - minimum[2] > 10.0) ? (byte)0 : (byte)255;
                dst[2] = value;
                dst[0] = value;
                dst[1] = value;
            }
        }

        // Pass 3 replaces each edge pixel with the average original colour of the nearest paper
        // pixel above and below it in the same column.
        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                byte* dst = marks + (y * width + x) * 4;
                // Only pixels marked 0 reach the interpolation; paper and excluded pixels are
                // skipped.
                if (dst[2] == 255 || dst[2] == 100)
                {
                    continue;
                }
                for (int k = 0; k < 3; k++)
                {
                    sum[k] = 0.0;
                }
                int count = 0;
                int up = y;
                // The upward search stops at row 0, and the test below only accepts up > 0, so row
                // 0 never serves as a source.
                while (up > 0 && marks[(up * width + x) * 4 + 2] != 255)
                {
                    up--;
                }
                // Example: paper (240,240,230) above and (220,230,240) below give the averaged
                // background (230,235,235).
                if (up > 0)
                {
                    byte* src = original + (up * width + x) * 4;
                    sum[0] = src[2];
                    sum[1] = src[1];
                    sum[2] = src[0];
                    count = 1;
                }
                int down = y;
                // The downward search may run to height, which means no paper was found below.
                while (down < height && marks[(down * width + x) * 4 + 2] != 255)
                {
                    down++;
                }
                if (down < height)
                {
                    byte* src = original + (down * width + x) * 4;
                    sum[0] += src[2];
                    sum[1] += src[1];
                    sum[2] += src[0];
                    count++;
                }
                // With no paper found in either direction the pixel stays 0.
                if (count == 0)
                {
                    continue;
                }
                double divisor = count;
                // The & 255 keeps only the low byte of the truncated average; averages of byte
                // values already lie within 0 to 255.
                dst[2] = (byte)((uint)(sum[0] / divisor) & 255);
                dst[1] = (byte)((uint)(sum[1] / divisor) & 255);
                dst[0] = (byte)((uint)(sum[2] / divisor) & 255);
            }
        }

        // Pass 4 fills the remaining paper pixels (still marked 255) with their original colour,
        // so marks now holds a full background estimate.
        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                int offset = (y * width + x) * 4;
                if (marks[offset + 2] == 255)
                {
                    marks[offset + 2] = original[offset + 2];
                    marks[offset + 1] = original[offset + 1];
                    marks[offset] = original[offset];
                }
            }
        }

        // Pass 5 turns the estimate into the output: 255 - |original - background| per channel for
        // non-excluded pixels. Excluded pixels are copied from the original unchanged.
        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                int offset = (y * width + x) * 4;
                if (marks[offset + 2] != 100)
                {
                    // Example: paper equal to its own background becomes 255, while ink with
                    // original 50 under background 230 becomes 255 - 180 = 75.
                    marks[offset + 2] = (byte)(255 - Math.Abs(original[offset + 2] - marks[offset + 2]));
                    marks[offset + 1] = (byte)(255 - Math.Abs(original[offset + 1] - marks[offset + 1]));
                    marks[offset] = (byte)(255 - Math.Abs(original[offset] - marks[offset]));
                }
                else
                {
                    // Pixels whose red byte still reads 100 are treated as excluded here and get
                    // their original colour back.
                    marks[offset + 2] = original[offset + 2];
                    marks[offset + 1] = original[offset + 1];
                    marks[offset] = original[offset];
                }
            }
        }

        // Writes the edited pixel view back into the working image; without this call the changes
        // to marks would not reach it.
        Module1.ImageSyncPixels(work);
        Module1.delete((void*)sum);
        Module1.delete((void*)pixel);
        Module1.delete((void*)minimum);
        Module1.delete((void*)maximum);
        Module1.delete((void*)spare);
        return 0;
    }

    /// <summary>
    /// Converts the image at offset 16 into an edge map. It applies grayscale, noise reduction of
    /// order 2, a blur, edge detection and a threshold at 128. Always returns 0.
    /// </summary>
    internal unsafe static int Binarize(ImageSnap* snap)
    {
        // Offset 16 is the same image slot SmoothGrayscaleStrong works on.
        Magick.Image* image = (Magick.Image*)((byte*)snap + 16);
        Module1.ImageSetType(image, MagickLib.ImageType.GrayscaleType);
        Module1.ImageReduceNoise(image, 2.0);
        // The byte at offset 298 selects the lighter radius-1/sigma-1 blur when non-zero and
        // radius-2/sigma-2 otherwise.
        if (*((byte*)snap + 298) != 0)
        {
            Module1.ImageBlur(image, 1.0, 1.0);
        }
        else
        {
            Module1.ImageBlur(image, 2.0, 2.0);
        }
        // Edge detection runs on the blurred image so noise removed above does not turn into
        // spurious edges.
        Module1.ImageEdge(image, 0.0);
        // The threshold is the last image step; after it the int field at offset 292 is reset to 0
        // before returning.
        Module1.ImageThreshold(image, 128.0);
        *(int*)((byte*)snap + 292) = 0;
        return 0;
    }

    /// <summary>
    /// Stronger smoothing of the image at offset 16: noise reduction of order 4 instead of 2, a
    /// blur chosen by the flag at 298, then normalisation. Always returns 0.
    /// </summary>
    internal unsafe static int SmoothGrayscaleStrong(ImageSnap* snap)
    {
        Magick.Image* image = (Magick.Image*)((byte*)snap + 16);
        Module1.ImageSetType(image, MagickLib.ImageType.GrayscaleType);
        Module1.ImageReduceNoise(image, 4.0);
        // Non-zero flag: radius 1 and sigma 1. Zero flag: radius 2 and sigma 1, a smaller sigma
        // than Binarize's zero-flag choice.
        if (*((byte*)snap + 298) != 0)
        {
            Module1.ImageBlur(image, 1.0, 1.0);
        }
        else
        {
            Module1.ImageBlur(image, 2.0, 1.0);
        }
        Module1.ImageNormalize(image);
        return 0;
    }

    /// <summary>
    /// The order of the two calls is kept as shown: FindPageBorders runs before FlattenPage on the same snapshot.
    /// </summary>
    internal unsafe static void ProcessImage(ImageSnap* snap)
    {
        Module1.FindPageBorders(snap);
        Module1.FlattenPage(snap);
    }

    /// <summary>
    /// Background subtraction over the whole image without the colour pre-filter. Every pixel in
    /// rows 10 to height-11 is classified by its 3x3 range. The result is normalised. Width and
    /// height come from the ints at offsets 84 and 80, not from the image, so both images must be
    /// at least that large.
    /// </summary>
    internal unsafe static int FlattenBackgroundAll(ImageSnap* snap)
    {
        int width = *(int*)((byte*)snap + 84);
        int height = *(int*)((byte*)snap + 80);
        Magick.Image* source = (Magick.Image*)snap;
        // The working image here sits at offset 8, not 24, and is not assigned from the source
        // first.
        Magick.Image* work = (Magick.Image*)((byte*)snap + 8);
        byte* original = (byte*)Module1.ImageGetPixels(source, 0, 0, (uint)width, (uint)height);
        // ImageModify on the source follows the pixel read, as in FlattenBackground.
        Module1.ImageModify(source);
        byte* marks = (byte*)Module1.ImageGetPixels(work, 0, 0, (uint)width, (uint)height);
        double* sum = (double*)Module1.OperatorNew(24u);
        double* pixel = (double*)Module1.OperatorNew(24u);
        double* minimum = (double*)Module1.OperatorNew(24u);
        double* maximum = (double*)Module1.OperatorNew(24u);

        // Pass 1 marks every pixel in the row band, not just grey ones: 0 when all channel ranges
        // in the 3x3 window exceed 10, else 255.
        for (int x = 0; x < width - 1; x++)
        {
            // Rows outside the band keep whatever the working image held; later passes treat them
            // as edges unless their red byte happens to be 255.
            for (int y = 10; y < height - 10; y++)
            {
                for (int k = 0; k < 3; k++)
                {
                    sum[k] = 0.0;
                    pixel[k] = 0.0;
                    minimum[k] = 255.0;
                    maximum[k] = 0.0;
                }
                for (int row = y - 1; row <= y + 1; row++)
                {
                    for (int col = x - 1; col <= x + 1; col++)
                    {
                        byte* src = original + (width * row + col) * 4;
                        pixel[0] = src[2];
                        pixel[1] = src[1];
                        pixel[2] = src[0];
                        for (int k = 0; k < 3; k++)
                        {
                            if (minimum[k] > pixel[k])
                            {
                                minimum[k] = pixel[k];
                            }
                            if (maximum[k] < pixel[k])
                            {
                                maximum[k] = pixel[k];
                            }
                            sum[k] += pixel[k];
                        }
                    }
                }
                byte* dst = marks + (width * y + x) * 4;
                byte value = (maximum[0] - minimum[0] > 10.0 && maximum[1] - minimum[1] > 10.0 && maximum[2] - minimum[2] > 10.0) ? (byte)0 : (byte)255;
                dst[2] = value;
                dst[0] = value;
                dst[1] = value;
            }
        }

        // Pass 2 interpolates every pixel not marked 255 from the nearest 255-marked pixels above
        // and below in its column.
        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                byte* dst = marks + (width * y + x) * 4;
                // No value 100 is used in this variant, so only paper pixels are skipped.
                if (dst[2] == 255)
                {
                    continue;
                }
                for (int k = 0; k < 3; k++)
                {
                    sum[k] = 0.0;
                }
                int count = 0;
                int up = y;
                // As in FlattenBackground, row 0 is never used as a source.
                while (up > 0 && marks[(width * up + x) * 4 + 2] != 255)
                {
                    up--;
                }
                if (up > 0)
                {
                    byte* src = original + (width * up + x) * 4;
                    sum[0] = src[2];
                    sum[1] = src[1];
                    sum[2] = src[0];
                    count = 1;
                }
                int down = y;
                while (down < height && marks[(width * down + x) * 4 + 2] != 255)
                {
                    down++;
                }
                // When a pixel is found below, count is at least 1 and the average is written.
                if (down < height)
                {
                    byte* src = original + (width * down + x) * 4;
                    sum[0] += src[2];
                    sum[1] += src[1];
                    sum[2] += src[0];
                    count++;
                }
                else if (count == 0)
                {
                    // Reached only when neither search succeeded; the pixel keeps its mark.
                    continue;
                }
                double divisor = count;
                dst[2] = (byte)((uint)(sum[0] / divisor) & 255);
                dst[1] = (byte)((uint)(sum[1] / divisor) & 255);
                dst[0] = (byte)((uint)(sum[2] / divisor) & 255);
            }
        }

        // Paper pixels take their original colour, completing the background estimate.
        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                int offset = (width * y + x) * 4;
                if (marks[offset + 2] == 255)
                {
                    marks[offset + 2] = original[offset + 2];
                    marks[offset + 1] = original[offset + 1];
                    marks[offset] = original[offset];
                }
            }
        }

        // Unlike the other variants, the subtraction is applied to every visited pixel with no
        // excluded class.
        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                int offset = (width * y + x) * 4;
                // Example: an original of 180 over a background of 200 gives 255 - 20 = 235.
                marks[offset + 2] = (byte)(255 - Math.Abs(original[offset + 2] - marks[offset + 2]));
                marks[offset + 1] = (byte)(255 - Math.Abs(original[offset + 1] - marks[offset + 1]));
                marks[offset] = (byte)(255 - Math.Abs(original[offset] - marks[offset]));
            }
        }

        // Syncs before normalizing so the contrast stretch applies to the subtracted result.
        Module1.ImageSyncPixels(work);
        Module1.ImageNormalize(work);
        Module1.delete((void*)sum);
        Module1.delete((void*)pixel);
        Module1.delete((void*)minimum);
        Module1.delete((void*)maximum);
        return 0;
    }

    /// <summary>
    /// Same five passes as FlattenBackground, but with the looser grey tolerance of 30 and the
    /// working image at offset 8. Width and height come from the ints at 84 and 80, and the work
    /// image is not assigned from the source first.
    /// </summary>
    internal unsafe static int FlattenBackgroundGray(ImageSnap* snap)
    {
        // The width and height fields must match both images, since both pixel views are requested
        // at that size.
        int width = *(int*)((byte*)snap + 84);
        int height = *(int*)((byte*)snap + 80);
        Magick.Image* source = (Magick.Image*)snap;
        Magick.Image* work = (Magick.Image*)((byte*)snap + 8);
        byte* original = (byte*)Module1.ImageGetPixels(source, 0, 0, (uint)width, (uint)height);
        Module1.ImageModify(source);
        byte* marks = (byte*)Module1.ImageGetPixels(work, 0, 0, (uint)width, (uint)height);
        double* sum = (double*)Module1.OperatorNew(24u);
        double* pixel = (double*)Module1.OperatorNew(24u);
        double* minimum = (double*)Module1.OperatorNew(24u);
        double* maximum = (double*)Module1.OperatorNew(24u);

        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                byte* src = original + (width * y + x) * 4;
                int red = src[2];
                int green = src[1];
                int blue = src[0];
                byte value = 100;
                // Tolerance 30: (200,175,180) has a red-green difference of 25, so it is marked
                // 255 here, while FlattenBackground's tolerance of 20 would mark it 100.
                if (red - green <= 30 && red - green >= -30 && red - blue <= 30 && red - blue >= -30
                    && blue - green <= 30 && blue - green >= -30 && (red >= 100 || green >= 100 || blue >= 100))
                {
                    value = 255;
                }
                byte* dst = marks + (width * y + x) * 4;
                dst[2] = value;
                dst[0] = value;
                dst[1] = value;
            }
        }

        // Classification of the non-excluded pixels by 3x3 channel range, identical to
        // FlattenBackground's second pass.
        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 10; y < height - 10; y++)
            {
                byte* dst = marks + (width * y + x) * 4;
                if (dst[2] == 100)
                {
                    continue;
                }
                for (int k = 0; k < 3; k++)
                {
                    sum[k] = 0.0;
                    pixel[k] = 0.0;
                    minimum[k] = 255.0;
                    maximum[k] = 0.0;
                }
                for (int row = y - 1; row <= y + 1; row++)
                {
                    for (int col = x - 1; col <= x + 1; col++)
                    {
                        byte* src = original + (width * row + col) * 4;
                        pixel[0] = src[2];
                        pixel[1] = src[1];
                        pixel[2] = src[0];
                        for (int k = 0; k < 3; k++)
                        {
                            if (minimum[k] > pixel[k])
                            {
                                minimum[k] = pixel[k];
                            }
                            if (maximum[k] < pixel[k])
                            {
                                maximum[k] = pixel[k];
                            }
                            sum[k] += pixel[k];
                        }
                    }
                }
                byte value = (maximum[0] - minimum[0] > 10.0 && maximum[1] - minimum[1] > 10.0 && maximum[2] - minimum[2] > 10.0) ? (byte)0 : (byte)255;
                dst[2] = value;
                dst[0] = value;
                dst[1] = value;
            }
        }

        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                byte* dst = marks + (width * y + x) * 4;
                // Only edge-marked pixels are interpolated; paper (255) and excluded (100) pixels
                // are skipped.
                if (dst[2] == 255 || dst[2] == 100)
                {
                    continue;
                }
                for (int k = 0; k < 3; k++)
                {
                    sum[k] = 0.0;
                }
                int count = 0;
                int up = y;
                while (up > 0 && marks[(width * up + x) * 4 + 2] != 255)
                {
                    up--;
                }
                if (up > 0)
                {
                    byte* src = original + (width * up + x) * 4;
                    sum[0] = src[2];
                    sum[1] = src[1];
                    sum[2] = src[0];
                    count = 1;
                }
                int down = y;
                while (down < height && marks[(width * down + x) * 4 + 2] != 255)
                {
                    down++;
                }
                if (down < height)
                {
                    byte* src = original + (width * down + x) * 4;
                    sum[0] += src[2];
                    sum[1] += src[1];
                    sum[2] += src[0];
                    count++;
                }
                else if (count == 0)
                {
                    continue;
                }
                double divisor = count;
                dst[2] = (byte)((uint)(sum[0] / divisor) & 255);
                dst[1] = (byte)((uint)(sum[1] / divisor) & 255);
                dst[0] = (byte)((uint)(sum[2] / divisor) & 255);
            }
        }

        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                int offset = (width * y + x) * 4;
                if (marks[offset + 2] == 255)
                {
                    marks[offset + 2] = original[offset + 2];
                    marks[offset + 1] = original[offset + 1];
                    marks[offset] = original[offset];
                }
            }
        }

        // Final mapping as in FlattenBackground: subtracted output for marked pixels, original
        // colour for excluded ones.
        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                int offset = (width * y + x) * 4;
                if (marks[offset + 2] != 100)
                {
                    marks[offset + 2] = (byte)(255 - Math.Abs(original[offset + 2] - marks[offset + 2]));
                    marks[offset + 1] = (byte)(255 - Math.Abs(original[offset + 1] - marks[offset + 1]));
                    marks[offset] = (byte)(255 - Math.Abs(original[offset] - marks[offset]));
                }
                else
                {
                    marks[offset + 2] = original[offset + 2];
                    marks[offset + 1] = original[offset + 1];
                    marks[offset] = original[offset];
                }
            }
        }

        // Commits the edited pixels to the working image; no normalisation follows here, unlike
        // FlattenBackgroundAll.
        Module1.ImageSyncPixels(work);
        Module1.delete((void*)sum);
        Module1.delete((void*)pixel);
        Module1.delete((void*)minimum);
        Module1.delete((void*)maximum);
        return 0;
    }

    /// <summary>
    /// Returns 1 when more than 90% of the image at offset 32 has a red byte above 220, else 0. The
    /// loops skip the last column and row, while the ratio divides by the full width*height. A
    /// fully bright 100x100 image scores 9801/10000 = 0.9801.
    /// </summary>
    internal unsafe static int IsMostlyWhite(ImageSnap* snap)
    {
        int result = 0;
        // Offset 32 is an image slot that none of the other helpers here use.
        Magick.Image* image = (Magick.Image*)((byte*)snap + 32);
        int width = (int)Module1.ImageColumns(image);
        int height = (int)Module1.ImageRows(image);
        byte* pixels = (byte*)Module1.ImageGetPixels(image, 0, 0, (uint)width, (uint)height);
        int count = 0;
        // Only the red byte (index 2) is tested; green and blue do not affect the count.
        for (int x = 0; x < width - 1; x++)
        {
            for (int y = 0; y < height - 1; y++)
            {
                if (pixels[(y * width + x) * 4 + 2] > 220)
                {
                    count++;
                }
            }
        }
        // Example: 950000 bright pixels in a 1000x1000 image give 0.95, so the result is 1. A
        // zero-size image gives 0/0 = NaN, which fails the comparison, so the result is 0.
        if ((double)count / (double)(height * width) > 0.9)
        {
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same layout as RuntimeErrorWhat: the message string sits 12 bytes into the error object, and
    /// the returned pointer lives as long as the error does.
    /// </summary>
    internal unsafe static sbyte* LogicErrorWhat(std.logic_error* error)
    {
        return Module1.StringCStr((std.basic_string*)((byte*)error + 12));
    }
}
