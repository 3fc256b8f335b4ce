/* Stand-in for the two Windows kernel32 calls that Options uses to keep its settings in an INI
 * file, GetPrivateProfileString and WritePrivateProfileString, with ANSI strings as Options
 * declares them. Built with gcc into libkernel32.so beside RoboDKFCPlugin.dll, where Mono looks
 * for [DllImport("kernel32")]. A backslash in a path is a separator, as on Windows. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Opens the file at a Windows or Unix path. */
static FILE *open_path(const char *path, const char *mode)
{
    char *copy = strdup(path);
    for (char *c = copy; *c; c++)
    {
        if (*c == '\\')
        {
            *c = '/';
        }
    }
    FILE *file = fopen(copy, mode);
    free(copy);
    return file;
}

/* The whole file, or an empty text when it is missing; the caller frees it. */
static char *read_file(const char *path)
{
    FILE *file = open_path(path, "rb");
    if (!file)
    {
        return calloc(1, 1);
    }
    fseek(file, 0, SEEK_END);
    long size = ftell(file);
    fseek(file, 0, SEEK_SET);
    char *text = calloc(size + 1, 1);
    text[fread(text, 1, size, file)] = '\0';
    fclose(file);
    return text;
}

/* Narrows from and to past the blanks and the line break around the text between them. */
static void trim(const char **from, const char **to)
{
    while (*from < *to && strchr(" \t", **from))
    {
        (*from)++;
    }
    while (*to > *from && strchr(" \t\r\n", (*to)[-1]))
    {
        (*to)--;
    }
}

/* Whether the text between from and to is name, ignoring case as Windows does. */
static int same_name(const char *from, const char *to, const char *name)
{
    return (size_t)(to - from) == strlen(name) && strncasecmp(from, name, to - from) == 0;
}

/* Where a key stands in the text: the end of its section (NULL without the section), and the
 * key's line with its value (NULL without the key). */
struct place
{
    const char *section_end, *line, *line_end, *value, *value_end;
};

static struct place find_key(const char *text, const char *section, const char *key)
{
    struct place found = { NULL, NULL, NULL, NULL, NULL };
    int in_section = 0;
    for (const char *start = text; *start; )
    {
        const char *next = strchr(start, '\n');
        next = next ? next + 1 : start + strlen(start);
        const char *from = start, *to = next;
        trim(&from, &to);
        if (from < to && *from == '[' && to[-1] == ']')
        {
            if (found.section_end)
            {
                break;
            }
            from++;
            to--;
            trim(&from, &to);
            in_section = same_name(from, to, section);
        }
        else if (in_section && !found.line)
        {
            const char *equals = memchr(from, '=', to - from);
            const char *name_to = equals;
            if (equals && (trim(&from, &name_to), same_name(from, name_to, key)))
            {
                found.line = start;
                found.line_end = next;
                found.value = equals + 1;
                found.value_end = to;
                trim(&found.value, &found.value_end);
            }
        }
        if (in_section)
        {
            found.section_end = next;
        }
        start = next;
    }
    return found;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buffer, int size, const char *path)
{
    char *text = read_file(path);
    struct place found = find_key(text, section, key);
    const char *value = found.line ? found.value : def ? def : "";
    int length = found.line ? (int)(found.value_end - found.value) : (int)strlen(value);
    if (length > size - 1)
    {
        length = size > 0 ? size - 1 : 0;
    }
    if (size > 0)
    {
        memcpy(buffer, value, length);
        buffer[length] = '\0';
    }
    free(text);
    return length;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    char *text = read_file(path);
    struct place found = find_key(text, section, key);
    FILE *file = open_path(path, "wb");
    if (!file)
    {
        free(text);
        return 0;
    }
    /* The key's line is replaced, or the key is added at the end of its section, or the section
     * at the end of the file; a last line without its line break gets one first. */
    const char *cut = found.line ? found.line : found.section_end ? found.section_end : text + strlen(text);
    fwrite(text, 1, cut - text, file);
    if (cut > text && cut[-1] != '\n')
    {
        fputc('\n', file);
    }
    if (!found.section_end)
    {
        fprintf(file, "[%s]\n", section);
    }
    fprintf(file, "%s=%s\n", key, value);
    fputs(found.line ? found.line_end : cut, file);
    free(text);
    return fclose(file) == 0;
}
