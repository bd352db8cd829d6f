/*
 * Stand-in for Windows' user32.dll, for running the toolbox under Mono on Linux.
 * Form1 and ColorProfileForm call user32's LoadIconW to fetch the program's native icon
 * resource; Linux has no user32 and an ELF program carries no such resource. This LoadIconW
 * returns a blank 32x32 icon made by libgdiplus (the library Mono's System.Drawing uses), so
 * Icon.FromHandle and Form.Icon work. The build compiles it to libuser32.dll.so beside the .exe.
 */
#include <stddef.h>

typedef void *GpBitmap;
int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, void *scan0, GpBitmap *bitmap);
int GdipCreateHICONFromBitmap(GpBitmap bitmap, void **hicon);

#define PixelFormat32bppARGB 0x26200A

void *LoadIconW(void *hInstance, void *lpIconName)
{
    GpBitmap bitmap = NULL;
    void *icon = NULL;
    (void)hInstance;
    (void)lpIconName;
    if (GdipCreateBitmapFromScan0(32, 32, 0, PixelFormat32bppARGB, NULL, &bitmap) != 0)
        return NULL;
    GdipCreateHICONFromBitmap(bitmap, &icon);
    return icon;
}
