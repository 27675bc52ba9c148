/* Shared by the native stand-ins in stubs/native (not a stand-in itself): each stand-in reads its
 * state from <name>.ini in its folder (beside the exe, or $HOTTAB_STUBS) and logs what it is asked
 * to stubs.log there (or $HOTTAB_STUB_LOG). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static const char *stub_dir(void)
{
    static char dir[4096];
    if (!dir[0]) {
        const char *e = getenv("HOTTAB_STUBS");
        Dl_info info;
        if (e && *e)
            snprintf(dir, sizeof dir, "%s", e);
        else if (dladdr((void *)stub_dir, &info) && info.dli_fname && strrchr(info.dli_fname, '/'))
            snprintf(dir, sizeof dir, "%.*s", (int)(strrchr(info.dli_fname, '/') - info.dli_fname), info.dli_fname);
        else
            strcpy(dir, ".");
    }
    return dir;
}

static void stub_log(const char *who, const char *fmt, ...)
{
    char path[4200];
    const char *e = getenv("HOTTAB_STUB_LOG");
    FILE *f;
    va_list ap;
    if (e && *e)
        snprintf(path, sizeof path, "%s", e);
    else
        snprintf(path, sizeof path, "%s/stubs.log", stub_dir());
    if (!(f = fopen(path, "a")))
        return;
    fprintf(f, "%s: ", who);
    va_start(ap, fmt);
    vfprintf(f, fmt, ap);
    va_end(ap);
    fputc('\n', f);
    fclose(f);
}

/* Copies the value of "key=value" in <file> into out; 0 when the file or the key is missing. */
static int stub_get(const char *file, const char *key, char *out, size_t n)
{
    char path[4200], line[1024];
    size_t k = strlen(key);
    int found = 0;
    FILE *f;
    snprintf(path, sizeof path, "%s/%s", stub_dir(), file);
    if (!(f = fopen(path, "r")))
        return 0;
    while (!found && fgets(line, sizeof line, f)) {
        if (strncmp(line, key, k) == 0 && line[k] == '=') {
            line[strcspn(line, "\r\n")] = 0;
            snprintf(out, n, "%s", line + k + 1);
            found = 1;
        }
    }
    fclose(f);
    return found;
}

static long stub_get_long(const char *file, const char *key, long def)
{
    char v[64];
    return stub_get(file, key, v, sizeof v) ? strtol(v, NULL, 0) : def;
}
