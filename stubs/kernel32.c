/*
 * Stand-in for the Windows profile API (kernel32) that IniFile calls, for machines without
 * Windows: GetPrivateProfileStringA and WritePrivateProfileStringA on a plain INI file of
 * "[section]" lines and "key=value" lines. A backslash in the path is taken as '/'.
 * Built as libkernel32.so; Mono finds it for DllImport("kernel32") through LD_LIBRARY_PATH.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define LINE_SIZE 1024

static void unix_path(const char *path, char *out, size_t size)
{
    size_t i;
    for (i = 0; path[i] != '\0' && i + 1 < size; i++)
        out[i] = (path[i] == '\\') ? '/' : path[i];
    out[i] = '\0';
}

static char *trim(char *s)
{
    char *end;
    while (*s == ' ' || *s == '\t')
        s++;
    end = s + strlen(s);
    while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r' || end[-1] == '\n'))
        *--end = '\0';
    return s;
}

/* Returns the section's name when line is "[name]", else NULL. */
static char *section_of(char *line)
{
    char *s = trim(line);
    size_t n = strlen(s);
    if (n < 2 || s[0] != '[' || s[n - 1] != ']')
        return NULL;
    s[n - 1] = '\0';
    return trim(s + 1);
}

/* Returns the value when line is "key=value" for this key, else NULL. */
static char *value_of(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (eq == NULL)
        return NULL;
    *eq = '\0';
    if (strcasecmp(trim(line), key) != 0)
        return NULL;
    return trim(eq + 1);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buffer, int size, const char *path)
{
    char file[4096], line[LINE_SIZE], copy[LINE_SIZE];
    const char *found = def ? def : "";
    char value[LINE_SIZE];
    int in_section = 0;
    size_t n;
    FILE *f;

    unix_path(path, file, sizeof file);
    f = fopen(file, "r");
    if (f != NULL) {
        while (fgets(line, sizeof line, f) != NULL) {
            char *name, *v;
            strcpy(copy, line);
            if ((name = section_of(copy)) != NULL) {
                in_section = (strcasecmp(name, section) == 0);
            } else if (in_section && (v = value_of(line, key)) != NULL) {
                strncpy(value, v, sizeof value - 1);
                value[sizeof value - 1] = '\0';
                found = value;
                break;
            }
        }
        fclose(f);
    }
    if (size <= 0)
        return 0;
    n = strlen(found);
    if (n > (size_t)size - 1)
        n = (size_t)size - 1;
    memcpy(buffer, found, n);
    buffer[n] = '\0';
    return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *path)
{
    char file[4096], temp[4200], line[LINE_SIZE], copy[LINE_SIZE];
    int in_section = 0, seen_section = 0, written = 0;
    FILE *in, *out;

    unix_path(path, file, sizeof file);
    snprintf(temp, sizeof temp, "%s.tmp", file);
    out = fopen(temp, "w");
    if (out == NULL)
        return 0;
    in = fopen(file, "r");
    if (in != NULL) {
        while (fgets(line, sizeof line, in) != NULL) {
            char *name;
            strcpy(copy, line);
            if ((name = section_of(copy)) != NULL) {
                /* Leaving our section without having met the key: add it at its end. */
                if (in_section && !written) {
                    fprintf(out, "%s=%s\n", key, value);
                    written = 1;
                }
                in_section = (strcasecmp(name, section) == 0);
                seen_section |= in_section;
            } else if (in_section && !written) {
                strcpy(copy, line);
                if (value_of(copy, key) != NULL) {
                    fprintf(out, "%s=%s\n", key, value);
                    written = 1;
                    continue;
                }
            }
            fputs(line, out);
            if (line[strlen(line) - 1] != '\n')
                fputc('\n', out);
        }
        fclose(in);
    }
    if (!written) {
        if (!seen_section)
            fprintf(out, "[%s]\n", section);
        fprintf(out, "%s=%s\n", key, value);
    }
    fclose(out);
    return rename(temp, file) == 0;
}
