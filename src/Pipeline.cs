using System;

internal unsafe partial class Module1
{
    /// <summary>Step counter shown in the status text while the preview runs.</summary>
    internal static int et = 1;

    /// <summary>Image copy constructor.</summary>
    internal static void nr(Magick.Image* target, Magick.Image* source)
    {
        throw new NotImplementedException();
    }

    /// <summary>Image destructor.</summary>
    internal static void nv(Magick.Image* target)
    {
        throw new NotImplementedException();
    }

    /// <summary>Assigns a C string to a std::string.</summary>
    internal static void nw(void* text, sbyte* value)
    {
        throw new NotImplementedException();
    }

    internal static void kj(ImageSnap* snap) { throw new NotImplementedException(); }
    internal static void kl(ImageSnap* snap) { throw new NotImplementedException(); }
    internal static void ApproximationPolynomeWLS_Ransac(double* ddin, double* res, int nbc, int j_deb, int j_fin) { throw new NotImplementedException(); }
    internal static void ApproximationBezierWLS_Ransac(double* ddin, double* res, int j_deb, int j_fin) { throw new NotImplementedException(); }
    internal static double ApproximationBezierWLS_RansacDoc(double* ddin, double* res, int nbc, int j_deb, int j_fin) { throw new NotImplementedException(); }
    internal static double ApproximationBezierWLS_RansacLeftBook(double* ddin, double* res, int j_deb, int j_fin) { throw new NotImplementedException(); }
    internal static double ApproximationBezierWLS_RansacRightBook(double* ddin, double* res, int nbc, int j_deb, int j_fin) { throw new NotImplementedException(); }
}
