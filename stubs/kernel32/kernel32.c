/*
 * Stand-in for the two Windows API functions (kernel32) that FrmInterfaceReg (二代证注册) reaches by
 * DllImport("kernel32") to keep the chosen ID-card reader in an INI file: GetPrivateProfileString and
 * WritePrivateProfileString. Linux has no kernel32; the build compiles this into libkernel32.so
 * beside the exe, which Mono loads for that name. INI layout as Windows writes it: "[section]"
 * lines, then "key=value" lines; names match without regard to case. Backslashes in the path are
 * read as '/', as MONO_IOMAP=all does for the form's own file calls.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE_SIZE 1024

static void unixPath(const char *path, char *out, size_t size)
{
    size_t i;
    for (i = 0; path[i] != '\0' && i + 1 < size; i++)
        out[i] = path[i] == '\\' ? '/' : path[i];
    out[i] = '\0';
}

static char *trim(char *text)
{
    char *end;
    while (isspace((unsigned char)*text))
        text++;
    end = text + strlen(text);
    while (end > text && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return text;
}

/* "[name]" -> name (in place); NULL when the line is not a section header. */
static char *sectionName(char *line)
{
    char *text = trim(line);
    char *close;
    if (text[0] != '[' || (close = strchr(text, ']')) == NULL)
        return NULL;
    *close = '\0';
    return trim(text + 1);
}

/* "key=value": splits in place; NULL when the line has no '='. */
static char *keyOf(char *line, char **value)
{
    char *equal = strchr(line, '=');
    if (equal == NULL)
        return NULL;
    *equal = '\0';
    *value = trim(equal + 1);
    return trim(line);
}

/* 读 INI 文件中 section 节的 key 值到 retVal（最多 size-1 个字符），没有时取 def；返回复制的字符数 */
int64_t GetPrivateProfileString(const char *section, const char *key, const char *def, char *retVal, int size, const char *filePath)
{
    char path[4096], line[LINE_SIZE];
    const char *found = def ? def : "";
    char value[LINE_SIZE] = "";
    int inSection = 0;
    FILE *file;

    unixPath(filePath, path, sizeof path);
    file = fopen(path, "r");
    if (file != NULL)
    {
        while (fgets(line, sizeof line, file) != NULL)
        {
            char *name = sectionName(line), *lineKey, *lineValue;
            if (name != NULL)
            {
                inSection = strcasecmp(name, section) == 0;
                continue;
            }
            if (inSection && (lineKey = keyOf(line, &lineValue)) != NULL && strcasecmp(lineKey, key) == 0)
            {
                snprintf(value, sizeof value, "%s", lineValue);
                found = value;
                break;
            }
        }
        fclose(file);
    }
    if (size <= 0)
        return 0;
    snprintf(retVal, (size_t)size, "%s", found);
    return (int64_t)strlen(retVal);
}

/* 写 INI 文件中 section 节的 key 值：改已有的行，或加在节末，或加新节；返回非 0 表示成功 */
int64_t WritePrivateProfileString(const char *section, const char *key, const char *val, const char *filePath)
{
    char path[4096], line[LINE_SIZE], copy[LINE_SIZE];
    char *text = NULL;
    size_t length = 0, capacity = 0;
    int inSection = 0, sectionSeen = 0, written = 0;
    FILE *file;

#define APPEND(s) do { size_t n = strlen(s); \
        if (length + n + 1 > capacity) { capacity = (length + n + 1) * 2; text = realloc(text, capacity); } \
        memcpy(text + length, s, n + 1); length += n; } while (0)

    unixPath(filePath, path, sizeof path);
    APPEND("");
    file = fopen(path, "r");
    if (file != NULL)
    {
        while (fgets(line, sizeof line, file) != NULL)
        {
            char *name, *lineKey, *lineValue;
            strcpy(copy, line);
            name = sectionName(copy);
            if (name != NULL)
            {
                if (inSection && !written)
                {
                    APPEND(key); APPEND("="); APPEND(val); APPEND("\n");
                    written = 1;
                }
                inSection = strcasecmp(name, section) == 0;
                sectionSeen |= inSection;
            }
            else if (inSection && !written && (lineKey = keyOf(copy, &lineValue)) != NULL && strcasecmp(lineKey, key) == 0)
            {
                APPEND(key); APPEND("="); APPEND(val); APPEND("\n");
                written = 1;
                continue;
            }
            APPEND(line);
            if (line[strlen(line) - 1] != '\n')
                APPEND("\n");
        }
        fclose(file);
    }
    if (!written)
    {
        if (!sectionSeen)
        {
            APPEND("["); APPEND(section); APPEND("]\n");
        }
        APPEND(key); APPEND("="); APPEND(val); APPEND("\n");
    }
#undef APPEND

    file = fopen(path, "w");
    if (file == NULL)
    {
        free(text);
        return 0;
    }
    fputs(text, file);
    fclose(file);
    free(text);
    return 1;
}
