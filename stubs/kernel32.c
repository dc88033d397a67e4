/*
 * Stand-in for Windows' SetLocalTime in Kernel32.dll, loaded with LD_PRELOAD so that Mono finds it.
 * Like Windows it refuses fields out of range; else it prints the time. It never sets the clock.
 */
#include <stdio.h>

typedef struct { unsigned short year, month, dayOfWeek, day, hour, minute, second, milliseconds; } SYSTEMTIME;

int SetLocalTime(const SYSTEMTIME *t)
{
    if (t->year < 1601 || t->year > 30827 || t->month < 1 || t->month > 12 || t->dayOfWeek > 6 || t->day < 1
        || t->day > 31 || t->hour > 23 || t->minute > 59 || t->second > 59 || t->milliseconds > 999)
        return 0;
    printf("SetLocalTime %04d-%02d-%02d %02d:%02d:%02d\n", t->year, t->month, t->day, t->hour, t->minute, t->second);
    fflush(stdout);
    return 1;
}
