/* Stand-in for Windows kernel32.dll under Mono: GetPrivateProfileString only (ANSI, strings as UTF-8).
 * Reads a UTF-8 INI (optional BOM, CRLF or LF); section and key match case-insensitively after trimming.
 * Backslashes in the path become '/', so "<folder>\name.ini" opens <folder>/name.ini. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *e;
    while (*s == ' ' || *s == '\t') s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n')) e--;
    *e = 0;
    return s;
}

/* Looks up section/key in the file; on success copies the value into a malloc'd string. */
static char *lookup(const char *section, const char *key, const char *path)
{
    char *p = strdup(path), *c, line[4096], *found = NULL;
    int in_section = 0, first = 1;
    FILE *f;
    for (c = p; *c; c++) if (*c == '\\') *c = '/';
    f = fopen(p, "r");
    free(p);
    if (!f) return NULL;
    while (!found && fgets(line, sizeof line, f)) {
        char *s = line, *eq;
        if (first && (unsigned char)s[0] == 0xEF && (unsigned char)s[1] == 0xBB && (unsigned char)s[2] == 0xBF) s += 3;
        first = 0;
        s = trim(s);
        if (*s == ';' || *s == 0) continue;
        if (*s == '[') {
            char *end = strchr(s, ']');
            if (end) *end = 0;
            in_section = strcasecmp(trim(s + 1), section) == 0;
        } else if (in_section && (eq = strchr(s, '=')) != NULL) {
            char *v;
            size_t n;
            *eq = 0;
            if (strcasecmp(trim(s), key) != 0) continue;
            v = trim(eq + 1);
            n = strlen(v);
            if (n >= 2 && (v[0] == '"' || v[0] == '\'') && v[n - 1] == v[0]) { v[n - 1] = 0; v++; }
            found = strdup(v);
        }
    }
    fclose(f);
    return found;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    char *value = NULL;
    const char *src;
    size_t n;
    if (retVal == NULL || size <= 0) return 0;
    if (section && key && filePath) value = lookup(section, key, filePath);
    src = value ? value : (def ? def : "");
    n = strlen(src);
    if (!value) while (n > 0 && src[n - 1] == ' ') n--;   /* Windows trims trailing blanks of the default */
    if (n > (size_t)size - 1) {
        n = (size_t)size - 1;
        while (n > 0 && ((unsigned char)src[n] & 0xC0) == 0x80) n--;   /* never cut a UTF-8 character */
    }
    memcpy(retVal, src, n);
    retVal[n] = 0;
    free(value);
    return (int)n;
}
