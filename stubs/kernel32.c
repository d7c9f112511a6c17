/*
 * Stand-in for kernel32, which Linux lacks: the two Windows profile calls FormMain imports,
 * GetPrivateProfileString and WritePrivateProfileString. The build makes it libkernel32.so beside
 * the exe, where Mono's [DllImport("kernel32")] finds it. It reads and writes a real INI file of
 * [section] headers and key=value lines; a path holding backslashes, as FormMain builds it, is
 * taken with them turned into slashes. A missing file, section or key gives the default.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static void unix_path(const char *path, char *out, size_t size)
{
    char *p;
    snprintf(out, size, "%s", path);
    for (p = out; *p; p++)
    {
        if (*p == '\\')
            *p = '/';
    }
}

/* The whole file, or "" when there is none; the caller frees it. */
static char *slurp(const char *file)
{
    FILE *f = fopen(file, "rb");
    long n = 0;
    char *text;
    if (f)
    {
        fseek(f, 0, SEEK_END);
        n = ftell(f);
        rewind(f);
    }
    text = malloc(n + 1);
    if (f)
    {
        n = (long)fread(text, 1, n, f);
        fclose(f);
    }
    text[n] = 0;
    return text;
}

/*
 * The offset of the line holding key in [section], with *value at its value, or -1. *insert is
 * where a new line of that section goes, or -1 when the section is missing.
 */
static long find(const char *text, const char *section, const char *key, const char **value, long *insert)
{
    const char *line = text;
    size_t sl = strlen(section), kl = strlen(key);
    int in = 0;
    *insert = -1;
    while (*line)
    {
        const char *next = line + strcspn(line, "\n");
        if (*next)
            next++;
        if (line[0] == '[')
            in = strncmp(line + 1, section, sl) == 0 && line[1 + sl] == ']';
        else if (in && strncmp(line, key, kl) == 0 && line[kl] == '=')
        {
            *value = line + kl + 1;
            return line - text;
        }
        if (in)
            *insert = next - text;
        line = next;
    }
    return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char file[4096];
    const char *value = def;
    long insert;
    size_t n;
    char *text;
    unix_path(path, file, sizeof file);
    text = slurp(file);
    find(text, section, key, &value, &insert);
    n = strcspn(value, "\r\n");
    if (n > (size_t)size - 1)
        n = size - 1;
    memcpy(ret, value, n);
    ret[n] = 0;
    free(text);
    return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char file[4096];
    const char *value;
    long insert, at;
    char *text;
    FILE *f;
    unix_path(path, file, sizeof file);
    text = slurp(file);
    at = find(text, section, key, &value, &insert);
    f = fopen(file, "wb");
    if (!f)
    {
        free(text);
        return 0;
    }
    if (at >= 0)
    {
        const char *rest = text + at + strcspn(text + at, "\n");
        fwrite(text, 1, at, f);
        fprintf(f, "%s=%s\n", key, val);
        fputs(*rest ? rest + 1 : rest, f);
    }
    else
    {
        long end = insert >= 0 ? insert : (long)strlen(text);
        fwrite(text, 1, end, f);
        if (end > 0 && text[end - 1] != '\n')
            fputc('\n', f);
        if (insert < 0)
            fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, val);
        fputs(text + end, f);
    }
    fclose(f);
    free(text);
    return 1;
}
