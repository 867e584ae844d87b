/*
 * Stand-in for Windows's gdi32.dll, for Mono on Linux: only GetDeviceCaps, with the four indices
 * that Form1.pd_PrintPage asks. Mono holds the print Graphics while its HDC is out, so this cannot
 * ask the Graphics; it answers for the printer it stands in for, the CUPS PDF queue (cups-pdf):
 * an A4 page (210 x 297 mm) at 300 dpi. Loaded through the dllmap in src/App.config.
 */
#define HORZRES 8
#define VERTRES 10
#define LOGPIXELSX 88
#define LOGPIXELSY 90

#define DPI 300

int GetDeviceCaps(void *hdc, int index)
{
    switch (index)
    {
    case HORZRES:
        return (int)(210 / 25.4 * DPI + 0.5);
    case VERTRES:
        return (int)(297 / 25.4 * DPI + 0.5);
    case LOGPIXELSX:
    case LOGPIXELSY:
        return DPI;
    }
    return 0;
}
