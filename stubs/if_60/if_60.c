/*
 * Stand-in for the USB488 driver (if_60.dll), which cannot be had here. The build makes it into
 * libif_60.so beside the program, where Mono finds it for DllImport("if_60.dll"). It holds the
 * entry points that FormMain calls, and behind them it acts as the electronic load: opening the
 * device finds its program running (RUN); "PROG:STAT PAUS" pauses it (PAUS), "PROG:STAT CONT"
 * continues it (RUN), "INP OFF" stops it (STOP) and "PROG:STAT?" answers the state and CR LF.
 * Blank lines and other commands are taken and ignored.
 */
#include <string.h>

static char state[8] = "RUN";
static char reply[256] = "";

int USB488_DeviceOpen(int addr)
{
    strcpy(state, "RUN");
    reply[0] = '\0';
    return 0;
}

int USB488_DeviceClose(int addr)
{
    return 0;
}

int USB488_SetTimeout(int addr, int time)
{
    return 0;
}

/* Takes one or more commands, each ended by LF. */
int USB488_Send(int addr, const char *msg)
{
    char line[256];
    size_t len;

    while (*msg != '\0')
    {
        len = strcspn(msg, "\n");
        if (len >= sizeof(line))
            len = sizeof(line) - 1;
        memcpy(line, msg, len);
        line[len] = '\0';
        while (len > 0 && (line[len - 1] == '\r' || line[len - 1] == ' '))
            line[--len] = '\0';

        if (strcmp(line, "PROG:STAT PAUS") == 0)
            strcpy(state, "PAUS");
        else if (strcmp(line, "PROG:STAT CONT") == 0)
            strcpy(state, "RUN");
        else if (strcmp(line, "INP OFF") == 0)
            strcpy(state, "STOP");
        else if (strcmp(line, "PROG:STAT?") == 0 && strlen(reply) + strlen(state) + 3 <= sizeof(reply))
        {
            strcat(reply, state);
            strcat(reply, "\r\n");
        }

        msg += strcspn(msg, "\n");
        if (*msg == '\n')
            msg++;
    }
    return 0;
}

/* Hands the waiting reply into the caller's buffer of cnt characters and returns its length. */
int USB488_Receive(int addr, int cnt, char *buf)
{
    size_t n = strlen(reply);

    if (cnt <= 0)
        return 0;
    if (n > (size_t)cnt - 1)
        n = (size_t)cnt - 1;
    memcpy(buf, reply, n);
    buf[n] = '\0';
    memmove(reply, reply + n, strlen(reply + n) + 1);
    return (int)n;
}
