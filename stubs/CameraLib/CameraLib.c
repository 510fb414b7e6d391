/*
 * Stand-in for the intraoral camera's native library CameraLib.dll (the camera is a device).
 * Built to libCameraLib.so, which Mono loads for [DllImport("CameraLib.dll")].
 *
 * The camera is a file named in the environment variable CAMERALIB_STATE:
 *   no file                   the camera is unplugged: etLib2Init returns false;
 *   first line "pressed"      one button press: the next etLib2RegRead returns 0x00
 *                             and rewrites the file to "idle";
 *   any other content         plugged in and idle: etLib2RegRead returns 0x80.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

static FILE *open_state(const char *mode)
{
    const char *path = getenv("CAMERALIB_STATE");
    return path ? fopen(path, mode) : NULL;
}

void etLib2Release(void)
{
}

int etLib2Init(void)
{
    FILE *f = open_state("r");
    if (!f)
        return 0;
    fclose(f);
    return 1;
}

int64_t etLib2RegRead(void)
{
    char line[16] = "";
    FILE *f = open_state("r");
    if (!f)
        return 0x80;
    fgets(line, sizeof line, f);
    fclose(f);
    line[strcspn(line, "\r\n")] = '\0';
    if (strcmp(line, "pressed") != 0)
        return 0x80;
    f = open_state("w");
    if (f) {
        fputs("idle\n", f);
        fclose(f);
    }
    return 0x00;
}
