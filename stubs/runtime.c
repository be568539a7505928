/*
 * Stand-in for the C/C++ runtime that Module1 binds to (MSVCP140.dll, CORECRT.dll and
 * kernel32.dll): std::string, operator new/delete, the C allocator, exit and Sleep, as called.
 * A std::string here is one pointer to a heap copy of its characters.
 */
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* StringConstruct_2 is the empty-string overload, in Module1's numbering. */
char **StringConstruct_2(char **text) { *text = strdup(""); return text; }

char **StringAssign(char **text, const char *value)
{
    char *copy = strdup(value);
    free(*text);
    *text = copy;
    return text;
}

const char *StringCStr(char **text) { return *text; }
void StringDestruct(char **text) { free(*text); *text = NULL; }

void *OperatorNew(unsigned size) { return malloc(size); }
void OperatorDeleteArray(void *memory) { free(memory); }
void delete(void *memory) { free(memory); }

void Sleep(unsigned milliseconds) { usleep(milliseconds * 1000u); }
