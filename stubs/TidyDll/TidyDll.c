/* Stands in for the native TidyDll.dll: CallTidyMain hands its work on to libtidy. */
#include <tidy.h>

int CallTidyMain(const char *inFileName, const char *outFileName, const char *optionsFileName)
{
    TidyDoc doc = tidyCreate();
    int rc = *optionsFileName ? tidyLoadConfig(doc, optionsFileName) : 0;
    if (rc >= 0)
        rc = tidyParseFile(doc, inFileName);
    if (rc >= 0)
        rc = tidyCleanAndRepair(doc);
    if (rc >= 0)
        rc = tidyRunDiagnostics(doc);
    if (rc >= 0 && (rc < 2 || tidyOptGetBool(doc, TidyForceOutput)))
        rc = tidySaveFile(doc, outFileName);
    tidyRelease(doc);
    return rc;
}
