/*
 * Stand-in for MDLL.dll, the Magick++-style image library that Module1 binds to. It keeps each
 * image as an 8-bit B,G,R,A buffer (the layout Module1 reads) and hands the real work to
 * GraphicsMagick: each filter builds a GraphicsMagick image from the buffer and reads the result
 * back. A Magick.Image is one pointer to an Img; copy and assign share it, modify and getPixels
 * unshare it. Only the members that the program calls are here.
 */
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <magick/api.h>

typedef struct { int refs; unsigned long w, h; unsigned char *px; unsigned char bg[4]; } Img;
typedef struct { unsigned w, h, x, y; unsigned char xneg, yneg, aspect; } Geometry; /* fits Magick.Geometry (32 bytes) */
typedef struct { unsigned char b, g, r, a; } Color;

static void init(void)
{
    static int done;
    /* One thread: OpenMP workers inside the Mono process are not needed for these sizes. */
    if (!done) { InitializeMagick(NULL); SetMagickResourceLimit(ThreadsResource, 1); done = 1; }
}

static Img *img_new(unsigned long w, unsigned long h)
{
    Img *i = calloc(1, sizeof(Img));
    i->refs = 1; i->w = w; i->h = h;
    memset(i->bg, 255, 4);
    i->px = calloc(w * h ? w * h * 4 : 4, 1);
    return i;
}

static void unref(Img *i)
{
    if (i && --i->refs == 0) { free(i->px); free(i); }
}

/* Replaces the image's content by a GraphicsMagick image, read back as B,G,R,A. */
static void take(Img **self, Image *gm)
{
    Img *i;
    if (!gm) return;
    i = img_new(gm->columns, gm->rows);
    DispatchImage(gm, 0, 0, gm->columns, gm->rows, "BGRA", CharPixel, i->px, &gm->exception);
    DestroyImage(gm);
    unref(*self);
    *self = i;
}

static Image *to_gm(Img *i, ExceptionInfo *exc)
{
    init();
    GetExceptionInfo(exc);
    return ConstituteImage(i->w, i->h, "BGRA", CharPixel, i->px, exc);
}

#define FILTER(call) do { ExceptionInfo exc; Image *gm = to_gm(*self, &exc); \
    Image *out = call; take(self, out); if (out != gm) DestroyImage(gm); DestroyExceptionInfo(&exc); } while (0)
#define INPLACE(call) do { ExceptionInfo exc; Image *gm = to_gm(*self, &exc); \
    call; take(self, gm); DestroyExceptionInfo(&exc); } while (0)

/* The overloads are numbered in Module1's order: copy, empty, size and colour. */
Img **ImageConstruct(Img **self, Img **other) { *self = *other; (*self)->refs++; return self; }
Img **ImageConstruct_2(Img **self) { *self = img_new(0, 0); return self; }

Img **ImageConstruct_3(Img **self, Geometry *size, Color *color)
{
    unsigned long k;
    *self = img_new(size->w, size->h);
    for (k = 0; k < size->w * size->h; k++) memcpy((*self)->px + 4 * k, color, 4);
    return self;
}

void ImageDestruct(Img **self) { unref(*self); *self = NULL; }

Img **ImageAssign(Img **self, Img **other)
{
    Img *o = *other;
    o->refs++;
    unref(*self);
    *self = o;
    return self;
}

void ImageModify(Img **self)
{
    Img *i = *self, *c;
    if (i->refs == 1) return;
    c = img_new(i->w, i->h);
    memcpy(c->px, i->px, i->w * i->h * 4);
    i->refs--;
    *self = c;
}

unsigned char *ImageGetPixels(Img **self, int x, int y, unsigned columns, unsigned rows)
{
    ImageModify(self);
    return (*self)->px + ((unsigned long)y * (*self)->w + x) * 4;
}

void ImageSyncPixels(Img **self) { (void)self; }
unsigned ImageColumns(Img **self) { return (*self)->w; }
unsigned ImageRows(Img **self) { return (*self)->h; }

/* An unreadable file leaves an empty image (0 columns), which the caller reports. */
void ImageRead(Img **self, char **name)
{
    ExceptionInfo exc;
    ImageInfo *info;
    init();
    GetExceptionInfo(&exc);
    info = CloneImageInfo(NULL);
    strncpy(info->filename, *name, MaxTextExtent - 1);
    Image *gm = ReadImage(info, &exc);
    if (gm) { take(self, gm); }
    else { unref(*self); *self = img_new(0, 0); }
    DestroyImageInfo(info);
    DestroyExceptionInfo(&exc);
}

void ImageWrite(Img **self, char **name)
{
    ExceptionInfo exc;
    ImageInfo *info;
    Image *gm = to_gm(*self, &exc);
    info = CloneImageInfo(NULL);
    gm->matte = 0;
    strncpy(gm->filename, *name, MaxTextExtent - 1);
    WriteImage(info, gm);
    DestroyImage(gm);
    DestroyImageInfo(info);
    DestroyExceptionInfo(&exc);
}

/* The corners that a turn uncovers take the image's background colour. */
void ImageRotate(Img **self, double degrees)
{
    unsigned char bg[4];
    memcpy(bg, (*self)->bg, 4);
    ExceptionInfo exc; Image *gm = to_gm(*self, &exc);
    gm->background_color.red = ScaleCharToQuantum(bg[2]);
    gm->background_color.green = ScaleCharToQuantum(bg[1]);
    gm->background_color.blue = ScaleCharToQuantum(bg[0]);
    gm->background_color.opacity = OpaqueOpacity;
    take(self, RotateImage(gm, degrees, &exc));
    DestroyImage(gm); DestroyExceptionInfo(&exc);
    memcpy((*self)->bg, bg, 4);
}

void ImageSetBackgroundColor(Img **self, Color *color) { memcpy((*self)->bg, color, 4); }
void ImageReduceNoise(Img **self, double order) { FILTER(ReduceNoiseImage(gm, order, &exc)); }
void ImageBlur(Img **self, double radius, double sigma) { FILTER(BlurImage(gm, radius, sigma, &exc)); }
void ImageEdge(Img **self, double radius) { FILTER(EdgeImage(gm, radius, &exc)); }
void ImageConvolve(Img **self, unsigned order, double *kernel) { FILTER(ConvolveImage(gm, order, kernel, &exc)); }
void ImageNormalize(Img **self) { INPLACE(NormalizeImage(gm)); }
void ImageSetType(Img **self, int type) { INPLACE(SetImageType(gm, (ImageType)type)); }

/* Thresholds are given on the 8-bit scale that the program sees. */
void ImageThreshold(Img **self, double threshold) { INPLACE(ThresholdImage(gm, threshold * MaxRGB / 255.0)); }

/* Fits the image in the geometry keeping its aspect, or fills it exactly when aspect is set. */
void ImageResize(Img **self, Geometry *g)
{
    unsigned long w = g->w, h = g->h;
    if (!g->aspect)
    {
        double s = fmin((double)g->w / (*self)->w, (double)g->h / (*self)->h);
        w = (unsigned long)((*self)->w * s + 0.5);
        h = (unsigned long)((*self)->h * s + 0.5);
    }
    FILTER(ResizeImage(gm, w ? w : 1, h ? h : 1, LanczosFilter, 1.0, &exc));
}

/* Maps black..white to 0..255 with the given gamma, on the 8-bit scale. */
void ImageLevel(Img **self, double black, double white, double gamma)
{
    unsigned long k;
    unsigned char *p;
    ImageModify(self);
    p = (*self)->px;
    for (k = 0; k < (*self)->w * (*self)->h * 4; k++)
    {
        double v;
        if (k % 4 == 3) continue;
        v = (p[k] - black) / (white - black);
        v = v < 0 ? 0 : v > 1 ? 1 : v;
        p[k] = (unsigned char)(255.0 * pow(v, 1.0 / gamma) + 0.5);
    }
}

Geometry *GeometryConstruct_2(Geometry *g, unsigned w, unsigned h, unsigned x, unsigned y, unsigned char xneg, unsigned char yneg)
{
    memset(g, 0, sizeof(*g));
    g->w = w; g->h = h; g->x = x; g->y = y; g->xneg = xneg; g->yneg = yneg;
    return g;
}

void GeometrySetAspect(Geometry *g, unsigned char value) { g->aspect = value; }

Color *ColorConstruct_2(Color *c, unsigned char r, unsigned char g, unsigned char b)
{
    c->r = r; c->g = g; c->b = b; c->a = 255;
    return c;
}

