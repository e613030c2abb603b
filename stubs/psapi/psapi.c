/* Stand-in for Windows' psapi.dll: the EmptyWorkingSet that MemoryCleaner imports, built as
   libpsapi.so, which Mono loads for "psapi.dll". Nothing here trims another process's memory
   through that handle, so a non-null handle is accepted and success reported. */
int EmptyWorkingSet(void *hProcess)
{
    return hProcess != 0;
}
