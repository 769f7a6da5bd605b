/* Stand-in for Windows CE's coredll.dll, which no machine here has. Built as libcoredll.so
 * beside the exe, where Mono finds it for [DllImport("coredll.dll")]. It plays and starts
 * nothing: each call writes one line to stderr saying what it was asked, and answers success. */
#include <stdio.h>

/* The sound is a WAV in memory: its RIFF header holds the size of the rest after 8 bytes. */
int PlaySound(const unsigned char *sound, void *module, int flags)
{
    unsigned long size = 0;
    if (sound != NULL)
        size = (sound[4] | sound[5] << 8 | sound[6] << 16 | (unsigned long)sound[7] << 24) + 8;
    fprintf(stderr, "coredll PlaySound: %lu bytes, flags 0x%x\n", size, flags);
    return 1;
}

int CreateProcess(const char *imageName, const char *cmdLine, void *process, void *thread,
                  int inheritHandles, int creationFlags, void *environment, void *curDir,
                  void *startInfo, void *procInfo)
{
    fprintf(stderr, "coredll CreateProcess: %s %s\n", imageName ? imageName : "", cmdLine ? cmdLine : "");
    return 1;
}
