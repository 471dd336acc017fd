/* Stand-in for Windows' file names, which Mono on Linux takes only in part (MONO_IOMAP maps
 * opening a file, not stat, rename, mkdir or unlink): loaded into the panel's Mono with
 * LD_PRELOAD, it turns the backslashes of a path into slashes before libc sees it, so that
 * "component\apache\conf" names the same folder as on Windows.
 * It also stands in for two parts of Windows' shell that this Mono lacks (its bug 19836): a .cmd
 * file that the panel creates is executable and runs with the cmd stand-in (cmd.exe /c FILE), and
 * a mailto: link, which Mono looks for as a file, is the mail stand-in and is handed to it. */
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

/* The link that a path names: the rest of it from a part that starts with "mailto:". */
static const char *mailto(const char *path)
{
    const char *link = path ? strstr(path, "mailto:") : NULL;
    return link && (link == path || link[-1] == '/') ? link : NULL;
}

static int is_cmd(const char *path)
{
    size_t n = strlen(path);
    return n > 4 && strcasecmp(path + n - 4, ".cmd") == 0;
}

/* The shell's stand-in programs, in the Windows folder (%SystemRoot%). */
static const char *shell(const char *name, char *buf)
{
    snprintf(buf, PATH_MAX, "%s/%s", getenv("SystemRoot"), name);
    return buf;
}

static const char *slashes(const char *path, char *buf)
{
    if (mailto(path)) return shell("mail", buf);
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
    if ((flags & O_CREAT) && is_cmd(path)) mode |= 0111;
    return real(slashes(path, b), flags, mode);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    char b[PATH_MAX];
    const char *link = mailto(path);
    REAL(execve);
    if (link) return real(shell("mail", b), (char *const[]) { b, (char *)link, NULL }, envp);
    if (is_cmd(path)) return real(shell("system32/cmd.exe", b), (char *const[]) { b, "/c", (char *)path, NULL }, envp);
    return real(path, argv, envp);
}
