/*
 * Stand-in for the Windows print spooler (winspool.drv), built into libwinspool.drv.so for Mono.
 * Only the functions that LabelPrinterHelper calls. No printer is reached: each document's bytes
 * are appended to "<printer name>.prn" in the temp folder (TMPDIR, else the system's).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { char path[4096]; FILE *file; } Printer;

int OpenPrinterA(const char *name, Printer **handle, void *defaults)
{
    const char *dir = getenv("TMPDIR");
    if (name == NULL || handle == NULL) return 0;
    *handle = calloc(1, sizeof(Printer));
    snprintf((*handle)->path, sizeof((*handle)->path), "%s/%s.prn", dir && *dir ? dir : P_tmpdir, name);
    return 1;
}

unsigned int StartDocPrinterA(Printer *printer, unsigned int level, void *docInfo)
{
    printer->file = fopen(printer->path, "ab");
    return printer->file != NULL;
}

int StartPagePrinter(Printer *printer) { return printer->file != NULL; }

int WritePrinter(Printer *printer, const void *bytes, unsigned int count, unsigned int *written)
{
    *written = fwrite(bytes, 1, count, printer->file);
    return *written == count;
}

int EndPagePrinter(Printer *printer) { return fflush(printer->file) == 0; }

int EndDocPrinter(Printer *printer)
{
    int ok = fclose(printer->file) == 0;
    printer->file = NULL;
    return ok;
}

int ClosePrinter(Printer *printer)
{
    if (printer->file != NULL) fclose(printer->file);
    free(printer);
    return 1;
}
