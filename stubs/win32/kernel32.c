/* Stand-in for Windows' kernel32.dll: GetPrivateProfileString and WritePrivateProfileString as
 * Smart Home Center's IniFile.cs declares them (CharSet.Ansi). Mono finds "kernel32" as
 * libkernel32.so beside the exe. Mono hands ANSI strings over as UTF-8, while the INI files hold
 * ANSI (Windows-1252) bytes, as on Windows, where the program also reads them raw as 1252: names
 * and values are turned from UTF-8 to 1252 on the way in and back on the way out ('?' for a
 * character 1252 lacks). Path separators '\' become '/'. Names are matched case-insensitively.
 * Only what IniFile.cs uses: no listing of sections or keys (null section or key). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Unicode of the 1252 bytes 0x80..0x9F (0: unassigned, kept as the same code point). */
static const unsigned short cp1252[32] = {
    0x20AC, 0, 0x201A, 0x0192, 0x201E, 0x2026, 0x2020, 0x2021, 0x02C6, 0x2030, 0x0160, 0x2039,
    0x0152, 0, 0x017D, 0, 0, 0x2018, 0x2019, 0x201C, 0x201D, 0x2022, 0x2013, 0x2014,
    0x02DC, 0x2122, 0x0161, 0x203A, 0x0153, 0, 0x017E, 0x0178};

/* UTF-8 to a new 1252 string (NULL stays NULL). */
static char *to_ansi(const char *s)
{
    if (!s) return NULL;
    char *out = malloc(strlen(s) + 1), *o = out;
    const unsigned char *p = (const unsigned char *)s;
    while (*p) {
        unsigned cp = *p++;
        int more = cp >= 0xF0 ? 3 : cp >= 0xE0 ? 2 : cp >= 0xC0 ? 1 : 0;
        if (more) cp &= 0x3F >> more;
        for (; more && (*p & 0xC0) == 0x80; more--) cp = cp << 6 | (*p++ & 0x3F);
        unsigned char c = '?';
        if (cp < 0x100 && !(cp >= 0x80 && cp < 0xA0 && cp1252[cp - 0x80])) c = (unsigned char)cp;
        else for (int i = 0; i < 32; i++) if (cp1252[i] == cp) c = (unsigned char)(0x80 + i);
        *o++ = (char)c;
    }
    *o = 0;
    return out;
}

/* 1252 bytes s[0..n) to UTF-8 in buf, at most n characters and cap bytes with the NUL.
 * Returns the number of characters written. */
static int to_utf8(const char *s, size_t n, char *buf, size_t cap)
{
    size_t o = 0, i;
    for (i = 0; i < n; i++) {
        unsigned char c = (unsigned char)s[i];
        unsigned cp = c >= 0x80 && c < 0xA0 && cp1252[c - 0x80] ? cp1252[c - 0x80] : c;
        char u[3];
        int len = cp < 0x80 ? 1 : cp < 0x800 ? 2 : 3;
        if (len == 1) u[0] = (char)cp;
        else if (len == 2) { u[0] = (char)(0xC0 | cp >> 6); u[1] = (char)(0x80 | (cp & 0x3F)); }
        else { u[0] = (char)(0xE0 | cp >> 12); u[1] = (char)(0x80 | (cp >> 6 & 0x3F)); u[2] = (char)(0x80 | (cp & 0x3F)); }
        if (o + len + 1 > cap) break;
        memcpy(buf + o, u, len);
        o += len;
    }
    buf[o] = 0;
    return (int)i;
}

/* '\' to '/', in a copy of the path. */
static char *unix_path(const char *path)
{
    char *p = strdup(path);
    for (char *q = p; *q; q++) if (*q == '\\') *q = '/';
    return p;
}

/* The whole file, NUL-terminated; NULL if it can't be read. */
static char *read_file(const char *path, size_t *n)
{
    char *p = unix_path(path);
    FILE *f = fopen(p, "rb");
    free(p);
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long len = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *d = malloc(len + 1);
    *n = fread(d, 1, len, f);
    d[*n] = 0;
    fclose(f);
    return d;
}

static int upper1252(unsigned char c)
{
    if ((c >= 'a' && c <= 'z') || (c >= 0xE0 && c <= 0xFE && c != 0xF7)) return c - 32;
    if (c == 0x9A || c == 0x9C || c == 0x9E) return c - 16;
    return c == 0xFF ? 0x9F : c;
}

/* s[0..n) equals the NUL-terminated name, ignoring case. */
static int same(const char *s, size_t n, const char *name)
{
    if (strlen(name) != n) return 0;
    for (size_t i = 0; i < n; i++)
        if (upper1252((unsigned char)s[i]) != upper1252((unsigned char)name[i])) return 0;
    return 1;
}

static int blank(char c) { return c == ' ' || c == '\t' || c == '\r'; }

/* One line of the file: where it starts, ends (before '\n') and where the next begins; a section
 * header's or key's name, and a key's value, trimmed. */
typedef struct {
    size_t start, end, next;
    int header;
    const char *name, *value;
    size_t name_len, value_len;
} line;

static int next_line(const char *d, size_t n, size_t pos, line *l)
{
    if (pos >= n) return 0;
    const char *nl = memchr(d + pos, '\n', n - pos);
    l->start = pos;
    l->end = nl ? (size_t)(nl - d) : n;
    l->next = nl ? l->end + 1 : n;
    l->header = 0;
    l->name = NULL;
    const char *s = d + pos, *e = d + l->end;
    while (s < e && blank(*s)) s++;
    while (e > s && blank(e[-1])) e--;
    if (s < e && *s == '[') {
        const char *close = memchr(s, ']', e - s);
        l->header = 1;
        l->name = s + 1;
        l->name_len = (close ? close : e) - l->name;
    } else {
        const char *eq = memchr(s, '=', e - s);
        if (!eq) return 1;
        const char *k = eq, *v = eq + 1;
        while (k > s && blank(k[-1])) k--;
        while (v < e && blank(*v)) v++;
        l->name = s;
        l->name_len = k - s;
        l->value = v;
        l->value_len = e - v;
    }
    return 1;
}

/* Finds the section: the start and end of its header line, the end of its last non-blank line
 * and the start of the next section (or the file's end), and the key's line in it. */
typedef struct {
    int found, key_found;
    size_t head, body, last, stop;
    line key;
} place;

static place find(const char *d, size_t n, const char *section, const char *key)
{
    place at = {0};
    int in = 0;
    line l;
    for (size_t pos = 0; next_line(d, n, pos, &l); pos = l.next) {
        if (l.header) {
            if (in) { at.stop = l.start; return at; }
            if (!at.found && same(l.name, l.name_len, section)) {
                in = at.found = 1;
                at.head = l.start;
                at.body = at.last = l.next;
            }
            continue;
        }
        if (!in) continue;
        if (l.start + strspn(d + l.start, " \t\r") < l.end) at.last = l.next;
        if (!at.key_found && key && l.name && same(l.name, l.name_len, key)) {
            at.key_found = 1;
            at.key = l;
        }
    }
    at.stop = n;
    return at;
}

/* The key's value (trimmed, without enclosing quotes) or the default, cut to size - 1 characters
 * and, as UTF-8, to size bytes with the NUL (Mono's buffer for the StringBuilder holds size + 1). */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *path)
{
    if (!buf || size <= 0) return 0;
    char *sec = to_ansi(section), *k = to_ansi(key), *dflt = to_ansi(def ? def : "");
    size_t n = 0;
    char *d = read_file(path, &n);
    const char *v = dflt;
    size_t vn = strlen(dflt);
    while (vn && dflt[vn - 1] == ' ') vn--;
    if (d && sec && k) {
        place at = find(d, n, sec, k);
        if (at.key_found) {
            v = at.key.value;
            vn = at.key.value_len;
            if (vn >= 2 && (v[0] == '"' || v[0] == '\'') && v[vn - 1] == v[0]) { v++; vn -= 2; }
        }
    }
    int got = to_utf8(v, vn < (size_t)size ? vn : (size_t)size - 1, buf, size);
    free(sec); free(k); free(dflt); free(d);
    return got;
}

/* Writes key=value into the section, making the file, section or key where missing; a null
 * value deletes the key, a null key the section. */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    if (!section) return 0;
    char *sec = to_ansi(section), *k = to_ansi(key), *v = to_ansi(value);
    size_t n = 0;
    char *d = read_file(path, &n);
    if (!d) d = calloc(1, 1);
    place at = find(d, n, sec, k);
    size_t cut_from = n, cut_to = n;
    char *ins = malloc(strlen(sec) + (k ? strlen(k) : 0) + (v ? strlen(v) : 0) + 16);
    ins[0] = 0;
    if (!at.found) {
        if (k && v) sprintf(ins, "%s[%s]\r\n%s=%s\r\n", n && d[n - 1] != '\n' ? "\r\n" : "", sec, k, v);
    } else if (!k) {
        cut_from = at.head;
        cut_to = at.stop;
    } else if (at.key_found) {
        cut_from = at.key.start;
        cut_to = at.key.next;
        if (v) sprintf(ins, "%s=%s\r\n", k, v);
    } else if (v) {
        cut_from = cut_to = at.last;
        sprintf(ins, "%s%s=%s\r\n", at.last && d[at.last - 1] != '\n' ? "\r\n" : "", k, v);
    }
    int ok = 1;
    if (*ins || cut_from < cut_to) {
        char *p = unix_path(path);
        FILE *f = fopen(p, "wb");
        ok = f != NULL;
        if (f) {
            fwrite(d, 1, cut_from, f);
            fputs(ins, f);
            fwrite(d + cut_to, 1, n - cut_to, f);
            fclose(f);
        }
        free(p);
    }
    free(ins); free(sec); free(k); free(v); free(d);
    return ok;
}
