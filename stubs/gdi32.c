/*
 * Stand-in for Windows's gdi32.dll, for Mono on Linux: only GetDeviceCaps, with the four indices
 * that Form1.pd_PrintPage asks. It answers for the HDC that it is handed. Under Mono that HDC is
 * the libgdiplus print Graphics, held busy while the HDC is out, so this hands it back, reads its
 * resolution, and takes it again. The page is the CUPS PDF queue's (cups-pdf): A4, 210 x 297 mm,
 * at that resolution. Linked with -lgdiplus; loaded through the dllmap in src/App.config.
 */
#define HORZRES 8
#define VERTRES 10
#define LOGPIXELSX 88
#define LOGPIXELSY 90

int GdipReleaseDC(void *graphics, void *hdc);
int GdipGetDC(void *graphics, void **hdc);
int GdipGetDpiX(void *graphics, float *dpi);
int GdipGetDpiY(void *graphics, float *dpi);

int GetDeviceCaps(void *hdc, int index)
{
    float dpiX = 0, dpiY = 0;
    void *taken;
    GdipReleaseDC(hdc, hdc);
    GdipGetDpiX(hdc, &dpiX);
    GdipGetDpiY(hdc, &dpiY);
    GdipGetDC(hdc, &taken);

    switch (index)
    {
    case HORZRES:
        return (int)(210 / 25.4 * dpiX + 0.5);
    case VERTRES:
        return (int)(297 / 25.4 * dpiY + 0.5);
    case LOGPIXELSX:
        return (int)(dpiX + 0.5);
    case LOGPIXELSY:
        return (int)(dpiY + 0.5);
    }
    return 0;
}
