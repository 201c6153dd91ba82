/* Stands in for the Windows API calls that Mono lacks: kernel32's private-profile (INI) functions
   and gdi32's SelectObject, DeleteObject and GetTextMetrics, the latter on the libgdiplus objects
   that Mono's Graphics.GetHdc() and Font.ToHfont() hand out. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

/* ---- kernel32: [section] key=value files ---- */

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = 0;
    return s;
}

/* Reads the file into an array of lines; returns the count. */
static int read_lines(const char *path, char ***lines)
{
    FILE *f = fopen(path, "r");
    char buf[4096];
    int n = 0, cap = 0;
    *lines = NULL;
    if (!f)
        return 0;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        if (n == cap)
            *lines = realloc(*lines, (cap = cap ? cap * 2 : 64) * sizeof(char *));
        (*lines)[n++] = strdup(buf);
    }
    fclose(f);
    return n;
}

/* Is line a section header; if name is given, is it that section. */
static int is_section(const char *line, const char *name)
{
    char tmp[4096], *t, *e;
    strncpy(tmp, line, sizeof tmp - 1);
    tmp[sizeof tmp - 1] = 0;
    t = trim(tmp);
    if (*t != '[' || !(e = strchr(t, ']')))
        return 0;
    *e = 0;
    return !name || strcasecmp(trim(t + 1), name) == 0;
}

/* If line is "key=value" for key, returns the value's start in line. */
static const char *key_value(const char *line, const char *key)
{
    const char *eq = strchr(line, '=');
    char tmp[4096];
    size_t len;
    if (!eq || (len = (size_t)(eq - line)) >= sizeof tmp)
        return NULL;
    memcpy(tmp, line, len);
    tmp[len] = 0;
    if (strcasecmp(trim(tmp), key) != 0)
        return NULL;
    eq++;
    while (isspace((unsigned char)*eq))
        eq++;
    return eq;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    char **lines, *p = unix_path(path);
    int n = read_lines(p, &lines), i, in = 0, len;
    const char *val = NULL;
    free(p);
    for (i = 0; i < n && !val; i++) {
        if (is_section(lines[i], NULL))
            in = is_section(lines[i], section);
        else if (in)
            val = key_value(lines[i], key);
    }
    if (!val)
        val = def ? def : "";
    len = (int)strlen(val);
    if (size <= 0)
        len = 0;
    else if (len > size - 1)
        len = size - 1;
    if (size > 0) {
        memcpy(ret, val, (size_t)len);
        ret[len] = 0;
    }
    for (i = 0; i < n; i++)
        free(lines[i]);
    free(lines);
    return len;
}

/* Sets key to val in section; a null val removes the key, a null key the whole section. */
long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char **lines, *p = unix_path(path);
    int n = read_lines(p, &lines), i, in = 0, done = 0, sect_end = -1;
    FILE *f = fopen(p, "w");
    free(p);
    if (!f)
        return 0;
    for (i = 0; i < n; i++) {
        if (is_section(lines[i], NULL)) {
            if (in && !done && key && val) {
                fprintf(f, "%s=%s\n", key, val);
                done = 1;
            }
            in = is_section(lines[i], section);
            if (in)
                sect_end = i;
            if (in && !key)
                continue;
        } else if (in) {
            if (!key)
                continue;
            if (key_value(lines[i], key)) {
                if (val && !done)
                    fprintf(f, "%s=%s\n", key, val);
                done = 1;
                continue;
            }
        }
        fprintf(f, "%s\n", lines[i]);
    }
    if (!done && key && val) {
        if (sect_end < 0)
            fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, val);
    }
    fclose(f);
    for (i = 0; i < n; i++)
        free(lines[i]);
    free(lines);
    return 1;
}

/* ---- gdi32: the font selected into a device context, and its metrics ---- */

typedef struct { int height, ascent, descent, internal_leading, external_leading,
                 ave_char_width, max_char_width, weight, overhang, aspect_x, aspect_y; } TextMetric;

int GdipGetFamily(void *font, void **family);
int GdipDeleteFontFamily(void *family);
int GdipGetFontStyle(void *font, int *style);
int GdipGetFontSize(void *font, float *size);
int GdipGetFontUnit(void *font, int *unit);
int GdipGetEmHeight(void *family, int style, unsigned short *em);
int GdipGetCellAscent(void *family, int style, unsigned short *ascent);
int GdipGetCellDescent(void *family, int style, unsigned short *descent);
int GdipGetLineSpacing(void *family, int style, unsigned short *spacing);
int GdipGetDpiY(void *graphics, float *dpi);

#define MAX_DC 64
static struct { void *dc, *obj; } selected[MAX_DC];

void *SelectObject(void *hdc, void *obj)
{
    int i, free_slot = -1;
    void *prev;
    for (i = 0; i < MAX_DC; i++) {
        if (selected[i].dc == hdc) {
            prev = selected[i].obj;
            if (obj)
                selected[i].obj = obj;
            else
                selected[i].dc = NULL;
            return prev;
        }
        if (!selected[i].dc && free_slot < 0)
            free_slot = i;
    }
    if (obj && free_slot >= 0) {
        selected[free_slot].dc = hdc;
        selected[free_slot].obj = obj;
    }
    return NULL;
}

/* Mono's Font.ToHfont() hands out the Font's own object, which the Font frees itself. */
int DeleteObject(void *obj)
{
    return obj != NULL;
}

int GetTextMetrics(void *hdc, TextMetric *tm)
{
    void *font = NULL, *family = NULL;
    int i, style = 0, unit = 2;
    float size = 0, dpi = 96, px;
    unsigned short em = 1, asc = 0, desc = 0, spacing = 0;
    for (i = 0; i < MAX_DC; i++)
        if (selected[i].dc == hdc && hdc)
            font = selected[i].obj;
    memset(tm, 0, sizeof *tm);
    if (!font || GdipGetFamily(font, &family) != 0)
        return 0;
    GdipGetFontStyle(font, &style);
    GdipGetFontSize(font, &size);
    GdipGetFontUnit(font, &unit);
    if (GdipGetDpiY(hdc, &dpi) != 0 || dpi <= 0)
        dpi = 96;
    GdipGetEmHeight(family, style, &em);
    GdipGetCellAscent(family, style, &asc);
    GdipGetCellDescent(family, style, &desc);
    GdipGetLineSpacing(family, style, &spacing);
    GdipDeleteFontFamily(family);
    switch (unit) {                      /* GraphicsUnit */
    case 3: px = size * dpi / 72; break;          /* Point */
    case 4: px = size * dpi; break;               /* Inch */
    case 5: px = size * dpi / 300; break;         /* Document */
    case 6: px = size * dpi / 25.4f; break;       /* Millimeter */
    default: px = size; break;                    /* World, Display, Pixel */
    }
    if (!em)
        em = 1;
    tm->ascent = (int)(px * asc / em + 0.5f);
    tm->descent = (int)(px * desc / em + 0.5f);
    tm->height = tm->ascent + tm->descent;
    tm->internal_leading = tm->height - (int)(px + 0.5f);
    tm->external_leading = (int)(px * spacing / em + 0.5f) - tm->height;
    if (tm->external_leading < 0)
        tm->external_leading = 0;
    tm->ave_char_width = (int)(px / 2 + 0.5f);
    tm->max_char_width = (int)(px + 0.5f);
    tm->weight = (style & 1) ? 700 : 400;
    tm->aspect_x = tm->aspect_y = (int)dpi;
    return 1;
}
