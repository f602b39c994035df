/* Stand-in for Windows' Shell32.dll, for the tests on Linux: the Recycle Bin is the
 * freedesktop trash folder ($XDG_DATA_HOME/Trash/files, else ~/.local/share/Trash/files).
 * Built by the test project with gcc as Shell32.dll.so, the name .NET tries for
 * DllImport("Shell32.dll"). Only the two calls that RecycleBin.cs makes are here. */
#define _XOPEN_SOURCE 500
#include <ftw.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

typedef struct { int32_t cbSize; int64_t i64Size; int64_t i64NumItems; } SHQUERYRBINFO;

static SHQUERYRBINFO *query;

static void trash_folder(char *path, size_t size)
{
    const char *data = getenv("XDG_DATA_HOME");
    if (data && *data)
        snprintf(path, size, "%s/Trash/files", data);
    else
        snprintf(path, size, "%s/.local/share/Trash/files", getenv("HOME"));
}

static int count(const char *path, const struct stat *st, int type, struct FTW *ftw)
{
    if (type == FTW_F) {
        query->i64NumItems++;
        query->i64Size += st->st_size;
    }
    return 0;
}

static int erase(const char *path, const struct stat *st, int type, struct FTW *ftw)
{
    if (ftw->level > 0)
        remove(path);
    return 0;
}

/* The root path is ignored: the trash folder stands for every drive's bin. */
int SHQueryRecycleBin(const void *root, SHQUERYRBINFO *info)
{
    char path[4096];
    trash_folder(path, sizeof path);
    query = info;
    info->i64Size = info->i64NumItems = 0;
    nftw(path, count, 16, FTW_PHYS);
    return 0;
}

int SHEmptyRecycleBin(void *hwnd, const void *root, int flags)
{
    char path[4096];
    trash_folder(path, sizeof path);
    nftw(path, erase, 16, FTW_PHYS | FTW_DEPTH);
    return 0;
}
