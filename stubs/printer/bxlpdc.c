/* Stand-in for the receipt printer's BXLPDC.dll (the entry points BXLAPI_x86.cs declares): records every call as a line of text instead of printing. */
/*
 * Build:  stubs/printer/build  (gcc -shared -fPIC -O2 -o stubs/printer/bin/libBXLPDC.so stubs/printer/bxlpdc.c)
 * Mono resolves [DllImport("BXLPDC.dll")] to libBXLPDC.so in the directory of Program.exe (or on
 * LD_LIBRARY_PATH), so the .so must be copied next to Program.exe.
 *
 * Output: one line per call, appended to the file named by the environment variable BXLPDC_LOG,
 * or to $TMPDIR/bxlpdc.log (/tmp/bxlpdc.log) when it is unset. Control characters in printed text
 * are written as \xNN. Every call succeeds: Connect/Start_* return TRUE (1), the Print* calls
 * return the printed height in dots, which the callers add to the next line's y.
 *
 * String parameters: CharSet.Ansi strings arrive as UTF-8 under Mono, CharSet.Unicode strings as
 * UTF-16 (2 bytes a character), so the W variants and PrintBitmap take uint16_t pointers.
 */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>
#include <string.h>

static FILE *open_log(void)
{
    const char *path = getenv("BXLPDC_LOG");
    char buf[4096];
    if (path == NULL || path[0] == '\0') {
        const char *tmp = getenv("TMPDIR");
        snprintf(buf, sizeof buf, "%s/bxlpdc.log", (tmp != NULL && tmp[0] != '\0') ? tmp : "/tmp");
        path = buf;
    }
    return fopen(path, "a");
}

/* Writes s with control characters escaped, so each call stays on one line. */
static void put_text(FILE *f, const char *s)
{
    if (s == NULL) { fputs("(null)", f); return; }
    for (; *s; s++) {
        unsigned char c = (unsigned char)*s;
        if (c < 0x20 || c == 0x7f || c == '\\') fprintf(f, "\\x%02X", c);
        else fputc(c, f);
    }
}

/* UTF-16 to UTF-8 (surrogate pairs joined); the caller frees the result. */
static char *from_utf16(const uint16_t *w)
{
    size_t n = 0, i = 0, o = 0;
    char *out;
    if (w == NULL) return NULL;
    while (w[n]) n++;
    out = malloc(n * 4 + 1);
    if (out == NULL) return NULL;
    while (i < n) {
        uint32_t c = w[i++];
        if (c >= 0xD800 && c <= 0xDBFF && i < n && w[i] >= 0xDC00 && w[i] <= 0xDFFF)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[i++] - 0xDC00);
        if (c < 0x80) out[o++] = (char)c;
        else if (c < 0x800) { out[o++] = (char)(0xC0 | (c >> 6)); out[o++] = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { out[o++] = (char)(0xE0 | (c >> 12)); out[o++] = (char)(0x80 | ((c >> 6) & 0x3F)); out[o++] = (char)(0x80 | (c & 0x3F)); }
        else { out[o++] = (char)(0xF0 | (c >> 18)); out[o++] = (char)(0x80 | ((c >> 12) & 0x3F)); out[o++] = (char)(0x80 | ((c >> 6) & 0x3F)); out[o++] = (char)(0x80 | (c & 0x3F)); }
    }
    out[o] = '\0';
    return out;
}

/* One line: the call name, then the text fields separated by " | ". */
static void record(const char *call, const char *a, const char *b)
{
    FILE *f = open_log();
    if (f == NULL) return;
    fputs(call, f);
    if (a != NULL) { fputs(" | ", f); put_text(f, a); }
    if (b != NULL) { fputs(" | ", f); put_text(f, b); }
    fputc('\n', f);
    fclose(f);
}

/* Height of a device-font line: font A is 24 dots, B and C 17, times the height factor of
   "FontXWxH"; FontControl prints nothing; Code128 prints a bar code of nFontSize * 4 dots. */
static int device_height(const char *font, int size)
{
    size_t len;
    int h;
    if (font == NULL) return 0;
    if (strcmp(font, "FontControl") == 0) return 0;
    if (strncmp(font, "Code", 4) == 0) return size * 4;
    len = strlen(font);
    h = (len > 4 && font[4] == 'A') ? 24 : 17;
    if (len >= 3 && font[len - 2] == 'x' && font[len - 1] >= '1' && font[len - 1] <= '9')
        h *= font[len - 1] - '0';
    return h;
}

/* TrueType size in points at 203 dpi. */
static int true_height(int size)
{
    return size * 203 / 72;
}

/* Bitmap height from the BMP header (offset 22); 0 when the file cannot be read. */
static int bitmap_height(const char *path)
{
    unsigned char h[26];
    FILE *f;
    int32_t v;
    if (path == NULL) return 0;
    f = fopen(path, "rb");
    if (f == NULL) return 0;
    if (fread(h, 1, sizeof h, f) != sizeof h || h[0] != 'B' || h[1] != 'M') { fclose(f); return 0; }
    fclose(f);
    v = (int32_t)(h[22] | (h[23] << 8) | (h[24] << 16) | ((uint32_t)h[25] << 24));
    return v < 0 ? -v : v;
}

int ConnectPrinter(const char *szPrinterName)
{
    record("ConnectPrinter", szPrinterName, NULL);
    return 1;
}

int ConnectPrinterW(const uint16_t *szPrinterName)
{
    char *s = from_utf16(szPrinterName);
    int r = ConnectPrinter(s);
    free(s);
    return r;
}

void DisconnectPrinter(void)
{
    record("DisconnectPrinter", NULL, NULL);
}

int Start_Doc(const char *szDocName)
{
    record("Start_Doc", szDocName, NULL);
    return 1;
}

int Start_DocW(const uint16_t *szDocName)
{
    char *s = from_utf16(szDocName);
    int r = Start_Doc(s);
    free(s);
    return r;
}

void End_Doc(void)
{
    record("End_Doc", NULL, NULL);
}

int Start_Page(void)
{
    record("Start_Page", NULL, NULL);
    return 1;
}

void End_Page(void)
{
    record("End_Page", NULL, NULL);
}

int PrintDeviceFont(int nPositionX, int nPositionY, const char *szFontName, int nFontSize, const char *szData)
{
    char head[256];
    snprintf(head, sizeof head, "PrintDeviceFont %d %d %s %d", nPositionX, nPositionY,
             szFontName != NULL ? szFontName : "(null)", nFontSize);
    record(head, szData, NULL);
    return device_height(szFontName, nFontSize);
}

int PrintDeviceFontW(int nPositionX, int nPositionY, const uint16_t *szFontName, int nFontSize, const uint16_t *szData)
{
    char *font = from_utf16(szFontName);
    char *data = from_utf16(szData);
    int r = PrintDeviceFont(nPositionX, nPositionY, font, nFontSize, data);
    free(font);
    free(data);
    return r;
}

int PrintTrueFont(int nPositionX, int nPositionY, const char *szFontName, int nFontSize, const char *szData,
                  int bBold, int nRotation, int bItalic, int bUnderline)
{
    char head[256];
    snprintf(head, sizeof head, "PrintTrueFont %d %d %s %d bold=%d rotation=%d italic=%d underline=%d",
             nPositionX, nPositionY, szFontName != NULL ? szFontName : "(null)", nFontSize,
             bBold != 0, nRotation, bItalic != 0, bUnderline != 0);
    record(head, szData, NULL);
    return true_height(nFontSize);
}

int PrintTrueFontW(int nPositionX, int nPositionY, const uint16_t *szFontName, int nFontSize, const uint16_t *szData,
                   int bBold, int nRotation, int bItalic, int bUnderline)
{
    char *font = from_utf16(szFontName);
    char *data = from_utf16(szData);
    int r = PrintTrueFont(nPositionX, nPositionY, font, nFontSize, data, bBold, nRotation, bItalic, bUnderline);
    free(font);
    free(data);
    return r;
}

/* PrintBitmap is declared with CharSet.Unicode, so its path arrives as UTF-16 like PrintBitmapW. */
int PrintBitmapW(int nPositionX, int nPositionY, const uint16_t *bitmapFile)
{
    char head[64];
    char *path = from_utf16(bitmapFile);
    int r;
    snprintf(head, sizeof head, "PrintBitmap %d %d", nPositionX, nPositionY);
    record(head, path, NULL);
    r = bitmap_height(path);
    free(path);
    return r;
}

int PrintBitmap(int nPositionX, int nPositionY, const uint16_t *bitmapFile)
{
    return PrintBitmapW(nPositionX, nPositionY, bitmapFile);
}
