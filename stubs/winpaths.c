/* Stand-in for Windows' file names, which Mono on Linux takes only in part (MONO_IOMAP maps
 * opening a file, not stat, rename, mkdir or unlink): loaded into the panel's Mono with
 * LD_PRELOAD, it turns the backslashes of a path into slashes before libc sees it, so that
 * "component\apache\conf" names the same folder as on Windows. */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <fcntl.h>
#include <limits.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/statfs.h>
#include <sys/statvfs.h>
#include <sys/time.h>
#include <unistd.h>
#include <utime.h>

static const char *slashes(const char *path, char *buf)
{
    if (path == NULL || strchr(path, '\\') == NULL || strlen(path) >= PATH_MAX) return path;
    for (char *p = strcpy(buf, path); *p; p++)
        if (*p == '\\') *p = '/';
    return buf;
}

#define REAL(name) static __typeof__(name) *real; if (!real) real = dlsym(RTLD_NEXT, #name)
#define PATH1(type, name, params, ...) \
    type name params { char b[PATH_MAX]; REAL(name); return real(slashes(path, b), __VA_ARGS__); }
#define PATH2(type, name) \
    type name(const char *from, const char *to) \
    { char b1[PATH_MAX], b2[PATH_MAX]; REAL(name); return real(slashes(from, b1), slashes(to, b2)); }

PATH1(int, access, (const char *path, int mode), mode)
PATH1(int, chmod, (const char *path, mode_t mode), mode)
PATH1(int, lstat, (const char *path, struct stat *st), st)
PATH1(int, stat, (const char *path, struct stat *st), st)
PATH1(int, mkdir, (const char *path, mode_t mode), mode)
PATH1(ssize_t, readlink, (const char *path, char *out, size_t size), out, size)
PATH1(char *, realpath, (const char *path, char *out), out)
PATH1(int, utime, (const char *path, const struct utimbuf *t), t)
PATH1(int, utimes, (const char *path, const struct timeval t[2]), t)
PATH1(FILE *, fopen, (const char *path, const char *mode), mode)
PATH1(int, statfs, (const char *path, struct statfs *st), st)
PATH1(int, statvfs, (const char *path, struct statvfs *st), st)
PATH2(int, rename)
PATH2(int, link)
PATH2(int, symlink)

int chdir(const char *path) { char b[PATH_MAX]; REAL(chdir); return real(slashes(path, b)); }
int rmdir(const char *path) { char b[PATH_MAX]; REAL(rmdir); return real(slashes(path, b)); }
int unlink(const char *path) { char b[PATH_MAX]; REAL(unlink); return real(slashes(path, b)); }
DIR *opendir(const char *path) { char b[PATH_MAX]; REAL(opendir); return real(slashes(path, b)); }

int open(const char *path, int flags, ...)
{
    char b[PATH_MAX];
    va_list args;
    va_start(args, flags);
    mode_t mode = va_arg(args, mode_t);
    va_end(args);
    REAL(open);
    return real(slashes(path, b), flags, mode);
}
