using System.Runtime.InteropServices;

/// <summary>
/// The native objects that Module1 hands to its image library and C/C++ runtime bindings. Their
/// contents belong to the native side; the sizes only have to hold what the stand-ins in stubs/
/// keep in them (a pointer first).
/// </summary>
namespace std
{
    /// <summary>std::string, the char basic_string.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct basic_string { }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct az { }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct aq { }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct exception { }

    /// <summary>The message std::string sits 12 bytes in, as RuntimeErrorWhat reads it.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct runtime_error { }

    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct logic_error { }
}

namespace Magick
{
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Geometry { }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Color { }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ColorRGB { }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ColorGray { }
}

/// <summary>The image library's C types; enum values are GraphicsMagick's (magick/image.h).</summary>
namespace MagickLib
{
    /// <summary>One pixel as Module1 reads it: 4 bytes B, G, R, A.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct _PixelPacket
    {
        public byte blue;
        public byte green;
        public byte red;
        public byte opacity;
    }

    internal enum ImageType
    {
        UndefinedType, BilevelType, GrayscaleType, GrayscaleMatteType, PaletteType, PaletteMatteType,
        TrueColorType, TrueColorMatteType, ColorSeparationType, ColorSeparationMatteType, OptimizeType
    }

    internal enum CompositeOperator
    {
        UndefinedCompositeOp, OverCompositeOp, InCompositeOp, OutCompositeOp, AtopCompositeOp, XorCompositeOp,
        PlusCompositeOp, MinusCompositeOp, AddCompositeOp, SubtractCompositeOp, DifferenceCompositeOp,
        MultiplyCompositeOp, BumpmapCompositeOp, CopyCompositeOp
    }

    internal enum GravityType
    {
        ForgetGravity, NorthWestGravity, NorthGravity, NorthEastGravity, WestGravity, CenterGravity,
        EastGravity, SouthWestGravity, SouthGravity, SouthEastGravity, StaticGravity
    }

    internal enum ResolutionType
    {
        UndefinedResolution, PixelsPerInchResolution, PixelsPerCentimeterResolution
    }
}

/// <summary>
/// One image on its way through the page pipeline. Module1 reads it by offset: images at 0
/// (source), 8, 16 (edge map), 24 and 32, rows at 80, columns at 84, an int at 292 and the
/// lighter-blur flag at 298. The 32-bit pointer slots at 128-224 stay zero; the curves live after
/// offset 300.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 560)]
internal unsafe struct ImageSnap
{
    [FieldOffset(0)] public Magick.Image source;
    [FieldOffset(8)] public Magick.Image work;
    [FieldOffset(16)] public Magick.Image edges;
    [FieldOffset(24)] public Magick.Image smooth;
    [FieldOffset(32)] public Magick.Image white;
    /// <summary>The flattened page (a book's left page), and a book's right page.</summary>
    [FieldOffset(40)] public Magick.Image outLeft;
    [FieldOffset(48)] public Magick.Image outRight;
    /// <summary>1 document, 2 business card, 3 book, 4 whiteboard.</summary>
    [FieldOffset(56)] public int project;
    /// <summary>0 standard, 1 better, 2 best.</summary>
    [FieldOffset(60)] public int quality;
    /// <summary>Focal length in pixels.</summary>
    [FieldOffset(64)] public int focal;
    [FieldOffset(68)] public byte split;
    [FieldOffset(69)] public byte flat;
    [FieldOffset(70)] public byte skew;
    [FieldOffset(71)] public byte crop;
    [FieldOffset(72)] public int jDeb;
    [FieldOffset(76)] public int jFin;
    [FieldOffset(80)] public int rows;
    [FieldOffset(84)] public int columns;
    /// <summary>The book's fold column (0 for one page).</summary>
    [FieldOffset(88)] public int fold;
    [FieldOffset(292)] public int edgeDone;
    [FieldOffset(298)] public byte lighterBlur;
    /// <summary>Bezier control values of the borders: top and bottom of the left (or only) page,
    /// then of the right page.</summary>
    [FieldOffset(304)] public fixed double topL[7];
    [FieldOffset(360)] public fixed double bottomL[7];
    [FieldOffset(416)] public fixed double topR[7];
    [FieldOffset(472)] public fixed double bottomR[7];
    /// <summary>The turn applied by skew correction, in degrees.</summary>
    [FieldOffset(528)] public double angle;
}
