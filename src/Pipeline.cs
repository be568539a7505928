using System;

internal unsafe partial class Module1
{
    /// <summary>Step counter shown in the status text while the preview runs.</summary>
    internal static int et = 1;

    /// <summary>Image copy constructor.</summary>
    internal static void nr(Magick.Image* target, Magick.Image* source)
    {
        Module1.ImageConstruct(target, source);
    }

    /// <summary>Image destructor.</summary>
    internal static void nv(Magick.Image* target)
    {
        Module1.ImageDestruct(target);
    }

    /// <summary>Assigns a C string to a std::string.</summary>
    internal static void nw(void* text, sbyte* value)
    {
        Module1.StringAssign((std.ay*)text, value);
    }

    /// <summary>A zeroed ImageSnap with its five working images constructed.</summary>
    internal static ImageSnap* NewSnap()
    {
        ImageSnap* snap = (ImageSnap*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ImageSnap));
        *snap = default(ImageSnap);
        for (int k = 0; k < 7; k++)
            Module1.ImageConstruct(&snap->source + k);
        return snap;
    }

    internal static void FreeSnap(ImageSnap* snap)
    {
        for (int k = 0; k < 7; k++)
            Module1.nv(&snap->source + k);
        System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)snap);
    }

    /// <summary>Reads or writes an image file through the library's std::string file name.</summary>
    internal static void ReadWrite(Magick.Image* image, string path, bool write)
    {
        std.ay name;
        Module1.StringConstruct(&name);
        Module1.MarshalString(path, &name);
        if (write)
            Module1.ImageWrite(image, &name);
        else
            Module1.ImageRead(image, &name);
        Module1.StringDestruct(&name);
    }

    /// <summary>Reads the file into the source image and its size into the rows and columns
    /// fields; an unreadable file throws.</summary>
    internal static void ReadSnap(ImageSnap* snap, string path)
    {
        Module1.ReadWrite(&snap->source, path, false);
        snap->rows = (int)Module1.ImageRows(&snap->source);
        snap->columns = (int)Module1.ImageColumns(&snap->source);
        if (snap->columns == 0)
            throw new FormatException("The format of the image is not supported.");
    }

    internal static void kj(ImageSnap* snap) { throw new NotImplementedException(); }
    internal static void kl(ImageSnap* snap) { throw new NotImplementedException(); }
    internal static void ApproximationPolynomeWLS_Ransac(double* ddin, double* res, int nbc, int j_deb, int j_fin) { throw new NotImplementedException(); }
    internal static void ApproximationBezierWLS_Ransac(double* ddin, double* res, int j_deb, int j_fin) { throw new NotImplementedException(); }
    internal static double ApproximationBezierWLS_RansacDoc(double* ddin, double* res, int nbc, int j_deb, int j_fin) { throw new NotImplementedException(); }
    internal static double ApproximationBezierWLS_RansacLeftBook(double* ddin, double* res, int j_deb, int j_fin) { throw new NotImplementedException(); }
    internal static double ApproximationBezierWLS_RansacRightBook(double* ddin, double* res, int nbc, int j_deb, int j_fin) { throw new NotImplementedException(); }
}
