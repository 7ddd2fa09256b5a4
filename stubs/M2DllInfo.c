/* Stand-in for the device's native M2DllInfo library. GetBiosVersion reads the
   first line of the file that M2_BIOS_FILE names, else /sys/class/dmi/id/bios_version. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int GetBiosVersion(char *buffer, unsigned int *length)
{
    char line[256];
    const char *path = getenv("M2_BIOS_FILE");
    FILE *file = fopen(path ? path : "/sys/class/dmi/id/bios_version", "r");
    if (!file)
        return 0;
    char *read = fgets(line, sizeof line, file);
    fclose(file);
    if (!read)
        return 0;
    line[strcspn(line, "\r\n")] = 0;
    unsigned int size = strlen(line) + 1;
    if (buffer && *length < size)
        return 0;
    if (buffer)
        memcpy(buffer, line, size);
    *length = size;
    return 1;
}
