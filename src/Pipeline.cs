using System;
using System.Linq;

internal unsafe partial class Module1
{
    /// <summary>Step counter shown in the status text while the preview runs.</summary>
    internal static int previewStep = 1;

    /// <summary>A zeroed ImageSnap with its seven images constructed.</summary>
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
            Module1.ImageDestruct(&snap->source + k);
        System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)snap);
    }

    /// <summary>Reads or writes an image file through the library's std::string file name.</summary>
    internal static void ReadWrite(Magick.Image* image, string path, bool write)
    {
        std.basic_string name;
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

    /// <summary>
    /// Finds the page: the edge map from Binarize gives, per column, the first edge row from the
    /// top and from the bottom (-1 where none); the page spans the columns that have both; a
    /// book's fold is the column of the middle third where the top border is lowest. Then fits
    /// the border curves, and for a book with skew correction turns the source by the estimated
    /// angle and finds the page again.
    /// </summary>
    internal static void FindPageBorders(ImageSnap* snap)
    {
        int columns = snap->columns = (int)Module1.ImageColumns(&snap->source);
        int rows = snap->rows = (int)Module1.ImageRows(&snap->source);
        Module1.ImageAssign(&snap->edges, &snap->source);
        Module1.Binarize(snap);
        byte* px = (byte*)Module1.ImageGetPixels(&snap->edges, 0, 0, (uint)columns, (uint)rows);
        double[] top = new double[columns];
        double[] bottom = new double[columns];
        snap->jDeb = -1;
        for (int x = 0; x < columns; x++)
        {
            int y = 0;
            while (y < rows && px[(y * columns + x) * 4 + 2] < 128) y++;
            top[x] = y < rows ? y : -1;
            y = rows - 1;
            while (y >= 0 && px[(y * columns + x) * 4 + 2] < 128) y--;
            bottom[x] = y >= 0 && y > top[x] ? y : -1;
        }
        // On a tilted page's side edges the first edge row climbs many rows a column: those rows
        // are no border rows.
        double[] topRows = (double[])top.Clone(), bottomRows = (double[])bottom.Clone();
        for (int x = 0; x < columns; x++)
        {
            if (Module1.OnSideEdge(topRows, x)) top[x] = -1;
            if (Module1.OnSideEdge(bottomRows, x)) bottom[x] = -1;
            if (top[x] >= 0 && bottom[x] >= 0)
            {
                if (snap->jDeb < 0) snap->jDeb = x;
                snap->jFin = x;
            }
        }
        if (snap->jFin - snap->jDeb < 8)
        {
            // No page found: the whole image is the page.
            snap->jDeb = 0;
            snap->jFin = columns - 1;
            for (int x = 0; x < columns; x++) { top[x] = 0; bottom[x] = rows - 1; }
        }
        snap->fold = 0;
        if (snap->project == 3)
        {
            int span = snap->jFin - snap->jDeb;
            snap->fold = snap->jDeb + span / 3;
            for (int x = snap->jDeb + span / 3; x <= snap->jDeb + 2 * span / 3; x++)
                if (top[x] > top[snap->fold]) snap->fold = x;
        }
        fixed (double* t = top, b = bottom)
        {
            if (snap->project != 3)
            {
                if (snap->flat != 0)
                {
                    Module1.FitLine(t, snap->topL, snap->jDeb, snap->jFin);
                    Module1.FitLine(b, snap->bottomL, snap->jDeb, snap->jFin);
                }
                else
                {
                    Module1.ApproximationContourDoc(t, snap->topL, columns, snap->jDeb, snap->jFin);
                    Module1.ApproximationContourDoc(b, snap->bottomL, columns, snap->jDeb, snap->jFin);
                }
                return;
            }
            Module1.ApproximationContourLeft(t, snap->topL, snap->jDeb, snap->fold);
            Module1.ApproximationContourLeft(b, snap->bottomL, snap->jDeb, snap->fold);
            Module1.ApproximationContourRight(t, snap->topR, columns, snap->fold, snap->jFin);
            Module1.ApproximationContourRight(b, snap->bottomR, columns, snap->fold, snap->jFin);
            if (snap->skew == 0)
                return;
            double* tl = stackalloc double[7], tr = stackalloc double[7], bl = stackalloc double[7], br = stackalloc double[7];
            Module1.ApproximationContour(t, tl, columns, snap->jDeb, snap->fold, 0);
            Module1.ApproximationContour(t, tr, columns, snap->fold, snap->jFin, 0);
            Module1.ApproximationContour(b, bl, columns, snap->jDeb, snap->fold, 0);
            Module1.ApproximationContour(b, br, columns, snap->fold, snap->jFin, 0);
            // The pages' curves meet at the fold: look for the crossings near it, where the
            // fits hold.
            int near = (snap->jFin - snap->jDeb) / 8;
            if (!Module1.Cross(tl, tr, snap->fold - near, snap->fold + near) || !Module1.Cross(br, bl, snap->fold - near, snap->fold + near))
                return;
            snap->angle = Module1.estimationSkewAngle(tl, tr, bl, br, snap->fold - near);
            // The uncovered corners take the colour around the page (the top-left pixel).
            byte* corner = (byte*)Module1.ImageGetPixels(&snap->source, 0, 0, (uint)columns, (uint)rows);
            Magick.Color around;
            Module1.ColorConstruct(&around, corner[2], corner[1], corner[0]);
            Module1.ImageSetBackgroundColor(&snap->source, &around);
            Module1.ImageRotate(&snap->source, snap->angle);
            snap->skew = 0;
            Module1.FindPageBorders(snap);
            snap->skew = 1;
        }
    }

    /// <summary>Whether row x is more than two rows away from a neighbouring column's row.</summary>
    private static bool OnSideEdge(double[] rows, int x)
    {
        return x > 0 && rows[x - 1] >= 0 && Math.Abs(rows[x] - rows[x - 1]) > 2
            || x + 1 < rows.Length && rows[x + 1] >= 0 && Math.Abs(rows[x + 1] - rows[x]) > 2;
    }

    /// <summary>Puts the right page beside the left one in outLeft, for a book that is not split.</summary>
    internal static void JoinPages(ImageSnap* snap)
    {
        int wl = (int)Module1.ImageColumns(&snap->outLeft), wr = (int)Module1.ImageColumns(&snap->outRight);
        int hl = (int)Module1.ImageRows(&snap->outLeft), hr = (int)Module1.ImageRows(&snap->outRight);
        int width = wl + wr, height = Math.Max(hl, hr);
        Magick.Geometry size;
        Magick.Color white;
        Magick.Image both;
        Module1.GeometryConstruct(&size, (uint)width, (uint)height, 0, 0, false, false);
        Module1.ColorConstruct(&white, 255, 255, 255);
        Module1.ImageConstruct(&both, &size, &white);
        byte* dst = (byte*)Module1.ImageGetPixels(&both, 0, 0, (uint)width, (uint)height);
        byte* left = (byte*)Module1.ImageGetPixels(&snap->outLeft, 0, 0, (uint)wl, (uint)hl);
        byte* right = (byte*)Module1.ImageGetPixels(&snap->outRight, 0, 0, (uint)wr, (uint)hr);
        for (int y = 0; y < height; y++)
        {
            if (y < hl) Buffer.MemoryCopy(left + y * wl * 4, dst + y * width * 4, wl * 4, wl * 4);
            if (y < hr) Buffer.MemoryCopy(right + y * wr * 4, dst + (y * width + wl) * 4, wr * 4, wr * 4);
        }
        Module1.ImageSyncPixels(&both);
        Module1.ImageAssign(&snap->outLeft, &both);
        Module1.ImageDestruct(&both);
    }

    /// <summary>Whether the power-form curve a starts below b at dep and reaches it before end,
    /// as estimationSkewAngle needs.</summary>
    private static bool Cross(double* a, double* b, int dep, int end)
    {
        if (Module1.evaluate_pol(a, dep, 0, 0, 0) >= Module1.evaluate_pol(b, dep, 0, 0, 0))
            return false;
        for (int u = dep; u <= end; u++)
            if (Module1.evaluate_pol(a, u, 0, 0, 0) >= Module1.evaluate_pol(b, u, 0, 0, 0))
                return true;
        return false;
    }

    /// <summary>
    /// Flattens the page found by FindPageBorders: samples the border curves into per-column
    /// tables of rows and slopes, unrolls the horizontal position by integrating func_integrateH
    /// with the focal length, and resamples the source between the two borders with the quality's interpolation. A book
    /// gives its left page in outLeft and its right page in outRight.
    /// </summary>
    internal static void FlattenPage(ImageSnap* snap)
    {
        int columns = snap->columns;
        double[] top = new double[columns + 1], topPrim = new double[columns + 1];
        double[] bottom = new double[columns + 1], bottomPrim = new double[columns + 1];
        fixed (double* t = top, tp = topPrim, b = bottom, bp = bottomPrim)
        {
            if (snap->project != 3)
            {
                Module1.MajPolynome(snap->topL, snap->jDeb, snap->jFin, t, tp, 2, 0);
                Module1.MajPolynome(snap->bottomL, snap->jDeb, snap->jFin, b, bp, 2, 0);
                Module1.Unroll(snap, t, tp, b, bp, snap->jDeb, snap->jFin, &snap->outLeft);
                return;
            }
            Module1.MajPolynomeLeft(snap->topL, snap->jDeb, snap->fold, t, tp);
            Module1.MajPolynomeLeft(snap->bottomL, snap->jDeb, snap->fold, b, bp);
            Module1.Unroll(snap, t, tp, b, bp, snap->jDeb, snap->fold, &snap->outLeft);
            Module1.MajPolynomeRight(snap->topR, snap->fold, snap->jFin, t, tp, columns);
            Module1.MajPolynomeRight(snap->bottomR, snap->fold, snap->jFin, b, bp, columns);
            Module1.Unroll(snap, t, tp, b, bp, snap->fold, snap->jFin, &snap->outRight);
        }
    }

    private static void Unroll(ImageSnap* snap, double* top, double* topPrim, double* bottom, double* bottomPrim, int jDeb, int jFin, Magick.Image* output)
    {
        int n = jFin - jDeb + 1;
        double* h = stackalloc double[jFin + 1];
        double* hPrim = stackalloc double[jFin + 1];
        double height = 1;
        for (int u = jDeb; u <= jFin; u++)
        {
            h[u] = Math.Max(bottom[u] - top[u], 1.0);
            hPrim[u] = bottomPrim[u] - topPrim[u];
            height = Math.Max(height, h[u]);
        }
        // Unrolled position of each column: the integral of func_integrateH, scaled so that a flat
        // page of the tallest height keeps its width.
        double[] position = new double[n];
        int pv = snap->columns / 2;
        for (int u = jDeb + 1; u <= jFin; u++)
            position[u - jDeb] = position[u - jDeb - 1] + height * Module1.func_integrateH(u, h, hPrim, snap->focal, pv);
        int margin = snap->crop != 0 ? 0 : (int)(height * 0.05);
        int width = Math.Max((int)position[n - 1], 1);
        int outRows = (int)height + 2 * margin;
        Magick.Geometry size;
        Magick.Color white;
        Module1.GeometryConstruct(&size, (uint)width, (uint)outRows, 0, 0, false, false);
        Module1.ColorConstruct(&white, 255, 255, 255);
        Module1.ImageDestruct(output);
        Module1.ImageConstruct(output, &size, &white);
        byte* dst = (byte*)Module1.ImageGetPixels(output, 0, 0, (uint)width, (uint)outRows);
        byte* src = (byte*)Module1.ImageGetPixels(&snap->source, 0, 0, (uint)snap->columns, (uint)snap->rows);
        int k = 0;
        for (int x = 0; x < width; x++)
        {
            while (k < n - 2 && position[k + 1] < x) k++;
            double step = position[k + 1] - position[k];
            double u = jDeb + k + (step > 0 ? (x - position[k]) / step : 0);
            int u0 = Math.Min((int)u, jFin - 1);
            double f = u - u0;
            double t = top[u0] + (top[u0 + 1] - top[u0]) * f;
            double hu = h[u0] + (h[u0 + 1] - h[u0]) * f;
            for (int y = 0; y < outRows; y++)
                Module1.Sample(src, snap->columns, snap->rows, u, t + (y - margin) * hu / height, snap->quality, dst + (y * width + x) * 4);
        }
        Module1.ImageSyncPixels(output);
    }

    /// <summary>Source pixel at (x, y): nearest (standard), bilinear (better) or bicubic with
    /// kernelBicubic (best).</summary>
    private static void Sample(byte* src, int columns, int rows, double x, double y, int quality, byte* dst)
    {
        int radius = quality == 0 ? 0 : quality == 1 ? 1 : 2;
        if (radius == 0)
        {
            byte* p = src + (Clamp((int)(y + 0.5), rows) * columns + Clamp((int)(x + 0.5), columns)) * 4;
            dst[0] = p[0]; dst[1] = p[1]; dst[2] = p[2]; dst[3] = 255;
            return;
        }
        int x0 = (int)Math.Floor(x), y0 = (int)Math.Floor(y);
        double b = 0, g = 0, r = 0, sum = 0;
        for (int j = y0 - radius + 1; j <= y0 + radius; j++)
            for (int i = x0 - radius + 1; i <= x0 + radius; i++)
            {
                double w = radius == 1 ? (1 - Math.Abs(x - i)) * (1 - Math.Abs(y - j))
                    : Module1.kernelBicubic((float)(x - i)) * Module1.kernelBicubic((float)(y - j));
                byte* p = src + (Clamp(j, rows) * columns + Clamp(i, columns)) * 4;
                b += w * p[0]; g += w * p[1]; r += w * p[2]; sum += w;
            }
        dst[0] = ToByte(b / sum); dst[1] = ToByte(g / sum); dst[2] = ToByte(r / sum); dst[3] = 255;
    }

    private static int Clamp(int v, int n) { return v < 0 ? 0 : v >= n ? n - 1 : v; }
    private static byte ToByte(double v) { return (byte)(v < 0 ? 0 : v > 255 ? 255 : v + 0.5); }

    /// <summary>Power form, coefficients highest first in raw column units: solved in
    /// s = (u - j_deb) / (j_fin - j_deb), then converted.</summary>
    internal static void ApproximationPolynomeWLS_Ransac(double* ddin, double* res, int nbc, int j_deb, int j_fin)
    {
        double span = Math.Max(j_fin - j_deb, 1);
        double[] c = new double[7];
        Module1.Fit(ddin, j_deb, j_fin, u => (u - j_deb) / span, s => Enumerable.Range(0, 7).Select(k => Math.Pow(s, k)).ToArray(), c);
        // p(u) = sum c_k (a u + b)^k with a = 1/span, b = -j_deb/span.
        double a = 1 / span, b = -j_deb / span;
        for (int m = 0; m <= 6; m++)
        {
            double sum = 0;
            for (int k = m; k <= 6; k++)
                sum += c[k] * Binomial(k, m) * Math.Pow(a, m) * Math.Pow(b, k - m);
            res[6 - m] = sum;
        }
    }

    private static double Binomial(int n, int k) { return Module1.factorial(n) / (Module1.factorial(k) * Module1.factorial(n - k)); }

    /// <summary>Bezier control values with t = (u - j_deb) / (j_fin - j_deb).</summary>
    internal static void ApproximationBezierWLS_Ransac(double* ddin, double* res, int j_deb, int j_fin)
    {
        Module1.FitBezier(ddin, res, j_deb, j_fin, j_deb, j_fin);
    }

    internal static double ApproximationBezierWLS_RansacDoc(double* ddin, double* res, int nbc, int j_deb, int j_fin)
    {
        return Module1.FitBezier(ddin, res, j_deb, j_fin, j_deb, j_fin);
    }

    /// <summary>Left page of a book: t = u / j_fin, as MajPolynomeLeft maps it.</summary>
    internal static double ApproximationBezierWLS_RansacLeftBook(double* ddin, double* res, int j_deb, int j_fin)
    {
        return Module1.FitBezier(ddin, res, j_deb, j_fin, 0, j_fin);
    }

    /// <summary>Right page of a book: t = (u - j_deb) / (nbc - j_deb), as MajPolynomeRight maps it.</summary>
    internal static double ApproximationBezierWLS_RansacRightBook(double* ddin, double* res, int nbc, int j_deb, int j_fin)
    {
        return Module1.FitBezier(ddin, res, j_deb, j_fin, j_deb, nbc);
    }

    private static double FitBezier(double* ddin, double* res, int j_deb, int j_fin, double from, double to)
    {
        double[] c = new double[7];
        double rms = Module1.Fit(ddin, j_deb, j_fin, u => (u - from) / (to - from), t => Enumerable.Range(0, 7).Select(i => Module1.B_i_t(i, t)).ToArray(), c);
        for (int i = 0; i < 7; i++) res[i] = c[i];
        return rms;
    }

    /// <summary>A straight border ("document is flat") as seven evenly spaced, collinear Bezier
    /// control values over j_deb..j_fin.</summary>
    internal static double FitLine(double* ddin, double* res, int j_deb, int j_fin)
    {
        double[] c = new double[2];
        double span = Math.Max(j_fin - j_deb, 1);
        double rms = Module1.Fit(ddin, j_deb, j_fin, u => (u - j_deb) / span, t => new[] { 1.0, t }, c);
        for (int i = 0; i < 7; i++) res[i] = c[0] + c[1] * i / 6.0;
        return rms;
    }

    /// <summary>
    /// Fits coef (one per basis function) to the valid rows ddin[u] (>= 0) of columns
    /// j_deb..j_fin: RANSAC over samples spread across the columns, then weighted least squares on
    /// the inliers. Returns the inliers' RMS error in pixels. A fixed seed keeps runs repeatable.
    /// </summary>
    private static double Fit(double* ddin, int j_deb, int j_fin, Func<double, double> toT, Func<double, double[]> basis, double[] coef)
    {
        const double threshold = 3.0;
        int m = coef.Length;
        var points = new System.Collections.Generic.List<double[]>();
        for (int u = Math.Max(j_deb, 0); u <= j_fin; u++)
            if (ddin[u] >= 0)
                points.Add(new[] { ddin[u] }.Concat(basis(toT(u))).ToArray());
        if (points.Count < m)
        {
            // Too few rows for the curve: a constant at their mean.
            double mean = points.Count > 0 ? points.Average(p => p[0]) : 0;
            var flat = Enumerable.Range(0, m).Select(k => new[] { mean }.Concat(basis(toT(j_deb + (j_fin - j_deb) * k / (m - 1.0)))).ToArray()).ToList();
            Array.Copy(Module1.LeastSquares(flat, flat.Select(p => 1.0).ToArray(), m), coef, m);
            return 0;
        }
        Random random = new Random(1234);
        double[] best = null;
        int bestCount = -1;
        for (int iteration = 0; iteration < 200; iteration++)
        {
            var sample = Enumerable.Range(0, m).Select(k => points[(k * points.Count + random.Next(points.Count / m + 1)) / m % points.Count]).ToList();
            double[] c = Module1.LeastSquares(sample, sample.Select(p => 1.0).ToArray(), m);
            if (c == null) continue;
            int count = points.Count(p => Math.Abs(Residual(p, c)) < threshold);
            if (count > bestCount) { bestCount = count; best = c; }
        }
        if (best == null)
            best = Module1.LeastSquares(points, points.Select(p => 1.0).ToArray(), m);
        for (int pass = 0; pass < 3; pass++)
        {
            var inliers = points.Where(p => Math.Abs(Residual(p, best)) < threshold).ToList();
            if (inliers.Count < m) break;
            double[] weights = inliers.Select(p => 1 / (1 + Math.Pow(Residual(p, best) / threshold, 2))).ToArray();
            best = Module1.LeastSquares(inliers, weights, m) ?? best;
        }
        Array.Copy(best, coef, m);
        var kept = points.Where(p => Math.Abs(Residual(p, best)) < threshold).ToList();
        return kept.Count == 0 ? 0 : Math.Sqrt(kept.Average(p => Residual(p, best) * Residual(p, best)));
    }

    private static double Residual(double[] point, double[] c)
    {
        double v = 0;
        for (int i = 0; i < c.Length; i++) v += c[i] * point[i + 1];
        return point[0] - v;
    }

    /// <summary>Weighted normal equations solved by Gaussian elimination; null when singular.</summary>
    private static double[] LeastSquares(System.Collections.Generic.List<double[]> points, double[] weights, int m)
    {
        double[,] a = new double[m, m + 1];
        for (int k = 0; k < points.Count; k++)
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < m; j++) a[i, j] += weights[k] * points[k][i + 1] * points[k][j + 1];
                a[i, m] += weights[k] * points[k][i + 1] * points[k][0];
            }
        for (int col = 0; col < m; col++)
        {
            int pivot = col;
            for (int r = col + 1; r < m; r++) if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
            if (Math.Abs(a[pivot, col]) < 1e-12) return null;
            for (int j = 0; j <= m; j++) { double tmp = a[col, j]; a[col, j] = a[pivot, j]; a[pivot, j] = tmp; }
            for (int r = 0; r < m; r++)
            {
                if (r == col) continue;
                double f = a[r, col] / a[col, col];
                for (int j = col; j <= m; j++) a[r, j] -= f * a[col, j];
            }
        }
        return Enumerable.Range(0, m).Select(i => a[i, m] / a[i, i]).ToArray();
    }
}
