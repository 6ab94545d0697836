/* Stand-in for shell32.dll: no recent documents list, Open With dialog, special folders or Recycle Bin. */
#include "win32.h"

WINAPI void SHAddToRecentDocs(UINT flags, const void *path) { }

WINAPI HRESULT SHOpenWithDialog(HANDLE parent, const void *info) { return E_NOTIMPL; }

WINAPI BOOL SHGetSpecialFolderPathA(HANDLE owner, char *path, INT folder, BOOL create)
{
    EMPTY_A(path, 1);
    return FALSE;
}

/* Nonzero: the operation was not done (the structure's fAnyOperationsAborted stays as given). */
WINAPI INT SHFileOperationW(void *operation) { return ERROR_CALL_NOT_IMPLEMENTED; }
