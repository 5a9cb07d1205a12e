/* Stand-in for the distributed.net client dnetc_cl.exe, which no registry serves.
 * Only what the checker calls:
 *   dnetc_cl.exe -import FILE   appends FILE to buff-in.r72 beside this program, then exits
 *   dnetc_cl.exe                keeps running until it is ended, as the client does while it works
 */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    if (argc < 3 || strcmp(argv[1], "-import") != 0) {
        for (;;)
            pause();
    }

    char buff[4096];
    ssize_t n = readlink("/proc/self/exe", buff, sizeof buff - sizeof "buff-in.r72");
    if (n < 0) {
        perror("dnetc_cl: /proc/self/exe");
        return 1;
    }
    buff[n] = '\0';
    strcpy(strrchr(buff, '/') + 1, "buff-in.r72");

    FILE *in = fopen(argv[2], "rb");
    if (in == NULL) {
        fprintf(stderr, "dnetc_cl: cannot read %s\n", argv[2]);
        return 1;
    }
    FILE *out = fopen(buff, "ab");
    if (out == NULL) {
        perror(buff);
        return 1;
    }
    char block[4096];
    size_t got;
    long total = 0;
    while ((got = fread(block, 1, sizeof block, in)) > 0) {
        fwrite(block, 1, got, out);
        total += (long)got;
    }
    fclose(in);
    if (fclose(out) != 0) {
        perror(buff);
        return 1;
    }
    printf("dnetc_cl: imported %ld bytes from %s into %s\n", total, argv[2], buff);
    return 0;
}
