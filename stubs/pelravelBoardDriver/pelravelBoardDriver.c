/*
 * Stand-in for pelravelBoardDriver.dll, the board's driver. It drives no hardware: it simulates
 * one board whose state is a text file of key=value lines, read on each call and written on each
 * set, so that the service and the utility, two processes, see one board. A tester changes a
 * reading, an input pin or a drawer by editing the file. PELRAVEL_BOARD_FILE names the file
 * (default /tmp/pelravelBoard.txt); a key missing from it has the default below.
 *
 * Keys (default):
 *   BoardName (MS-SIM1)  DriverOpen (1)  HWMStatus (1)
 *   CPUTemperature, SYSTemperature (C); CPUFAN1Speed, SYSFAN1Speed..SYSFAN7Speed (RPM);
 *   VCOREVoltage, VCC3Voltage, VCC5Voltage, P12VVoltage, VCC_DDRVoltage, VCC3VVoltage,
 *   VSB3VVoltage, VSB5VVoltage, VBATVoltage, DCINVoltage (mV); 32767 is an absent sensor
 *   WDTStatus (0; 1 running, -1 no watchdog)  WDTMode (0; 1 minutes)  WDTTimer (0)  WDTResetFlag (0)
 *   nLVDS (2)  LVDSType (0)  LVDS<n>Detect (1: 1, 2: 0)  LVDS<n>Level (3)  LVDSName<i> ("")
 *     with n the driver's 1-based panel number and i the index the caller passes
 *   nGPI, nGPO, nGPIO (4)  GPI<i>, GPO<i>, GPIO<i> (0)  GPIOMode<i> (0; 1 output)
 *   nCustomGPIO (2)  CustomGPIO<i>, CustomGPIOMode<i> (0)  nCDW (2)  CDW<n> (0; 1 open, drawer n from 1)
 *   Fan<id>Mode (1 manual, 2 Smart Fan)  Fan<id>PWM  Fan<id>Target (60)  Fan<id>Tolerance (5)
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAXKEYS 256
#define KEYLEN 64
#define VALLEN 64

static const char *defaults[] = {
    "BoardName=MS-SIM1", "DriverOpen=1", "HWMStatus=1",
    "CPUTemperature=45", "SYSTemperature=38",
    "CPUFAN1Speed=2500", "SYSFAN1Speed=1800", "SYSFAN2Speed=32767", "SYSFAN3Speed=32767",
    "SYSFAN4Speed=32767", "SYSFAN5Speed=32767", "SYSFAN6Speed=32767", "SYSFAN7Speed=32767",
    "VCOREVoltage=1100", "VCC3Voltage=3300", "VCC5Voltage=5000", "P12VVoltage=12000",
    "VCC_DDRVoltage=1350", "VCC3VVoltage=32767", "VSB3VVoltage=3300", "VSB5VVoltage=32767",
    "VBATVoltage=3000", "DCINVoltage=32767",
    "WDTStatus=0", "WDTMode=0", "WDTTimer=0", "WDTResetFlag=0",
    "nLVDS=2", "LVDSType=0", "LVDS1Detect=1", "LVDS2Detect=0", "LVDS1Level=3", "LVDS2Level=3",
    "nGPI=4", "nGPO=4", "nGPIO=4", "nCustomGPIO=2", "nCDW=2",
    NULL
};

static char keys[MAXKEYS][KEYLEN];
static char vals[MAXKEYS][VALLEN];
static int nkeys;

static const char *board_file(void)
{
    const char *path = getenv("PELRAVEL_BOARD_FILE");
    return (path && *path) ? path : "/tmp/pelravelBoard.txt";
}

static void load(void)
{
    char line[KEYLEN + VALLEN + 2];
    FILE *f = fopen(board_file(), "r");
    nkeys = 0;
    if (!f)
        return;
    while (nkeys < MAXKEYS && fgets(line, sizeof line, f)) {
        char *eq = strchr(line, '=');
        if (!eq)
            continue;
        *eq = '\0';
        line[strcspn(line, "\r\n")] = '\0';
        eq[1 + strcspn(eq + 1, "\r\n")] = '\0';
        snprintf(keys[nkeys], KEYLEN, "%s", line);
        snprintf(vals[nkeys], VALLEN, "%s", eq + 1);
        nkeys++;
    }
    fclose(f);
}

static const char *get(const char *key)
{
    int i;
    size_t len = strlen(key);
    load();
    for (i = 0; i < nkeys; i++)
        if (strcmp(keys[i], key) == 0)
            return vals[i];
    for (i = 0; defaults[i]; i++)
        if (strncmp(defaults[i], key, len) == 0 && defaults[i][len] == '=')
            return defaults[i] + len + 1;
    return "";
}

static int geti(const char *key)
{
    return atoi(get(key));
}

static void set(const char *key, int value)
{
    char tmp[4096];
    int i;
    FILE *f;
    load();
    for (i = 0; i < nkeys && strcmp(keys[i], key) != 0; i++)
        ;
    if (i == nkeys) {
        if (nkeys == MAXKEYS)
            return;
        snprintf(keys[nkeys++], KEYLEN, "%s", key);
    }
    snprintf(vals[i], VALLEN, "%d", value);
    snprintf(tmp, sizeof tmp, "%s.tmp", board_file());
    f = fopen(tmp, "w");
    if (!f)
        return;
    for (i = 0; i < nkeys; i++)
        fprintf(f, "%s=%s\n", keys[i], vals[i]);
    fclose(f);
    rename(tmp, board_file());
}

static const char *keyn(const char *prefix, int n, const char *suffix)
{
    static char key[KEYLEN];
    snprintf(key, sizeof key, "%s%d%s", prefix, n, suffix);
    return key;
}

/* A pin or drawer outside the board's count answers -1 and sets nothing. */
static short pin_get(const char *count, const char *prefix, short pin)
{
    return (pin >= 0 && pin < geti(count)) ? (short)geti(keyn(prefix, pin, "")) : -1;
}

static int pin_set(const char *count, const char *prefix, short pin, int value)
{
    if (pin < 0 || pin >= geti(count))
        return 0;
    set(keyn(prefix, pin, ""), value != 0);
    return 1;
}

const char *BIOS_GetBoardName(void)
{
    static char name[VALLEN];
    snprintf(name, sizeof name, "%s", get("BoardName"));
    return name;
}

int IsPelravelDriverOpen(void) { return geti("DriverOpen") == 1; }
short HWM_GetHWMStatus(void) { return (short)geti("HWMStatus"); }

#define READING(name) short HWM_Get##name(void) { return (short)geti(#name); }
READING(CPUTemperature) READING(SYSTemperature)
READING(CPUFAN1Speed) READING(SYSFAN1Speed) READING(SYSFAN2Speed) READING(SYSFAN3Speed)
READING(SYSFAN4Speed) READING(SYSFAN5Speed) READING(SYSFAN6Speed) READING(SYSFAN7Speed)
READING(VCOREVoltage) READING(VCC3Voltage) READING(VCC5Voltage) READING(P12VVoltage)
READING(VCC_DDRVoltage) READING(VCC3VVoltage) READING(VSB3VVoltage) READING(VSB5VVoltage)
READING(VBATVoltage) READING(DCINVoltage)

short WDT_GetTimerStatus(void) { return (short)geti("WDTStatus"); }

int WDT_SetTimer(int mode, short time)
{
    if (geti("WDTStatus") == -1)
        return 0;
    set("WDTMode", mode != 0);
    set("WDTTimer", time);
    return 1;
}

int WDT_EnableTimer(void)
{
    if (geti("WDTStatus") == -1 || geti("WDTTimer") <= 0)
        return 0;
    set("WDTStatus", 1);
    return 1;
}

int WDT_DisableTimer(void)
{
    if (geti("WDTStatus") == -1)
        return 0;
    set("WDTStatus", 0);
    return 1;
}

int WDT_GetResetFlag(void) { return geti("WDTResetFlag") == 1; }

int WDT_ClearResetFlag(void)
{
    set("WDTResetFlag", 0);
    return 1;
}

short LVDS_GetnLVDS(void) { return (short)geti("nLVDS"); }
short LVDS_GetType(void) { return (short)geti("LVDSType"); }

short LVDS_Detect(short n)
{
    return (n >= 1 && n <= geti("nLVDS")) ? (short)geti(keyn("LVDS", n, "Detect")) : 0;
}

const char *LVDS_GetLVDSName(short i)
{
    static char name[VALLEN];
    snprintf(name, sizeof name, "%s", get(keyn("LVDSName", i, "")));
    return name;
}

short LVDS_GetBacklightLevel(short n)
{
    return LVDS_Detect(n) == 1 ? (short)geti(keyn("LVDS", n, "Level")) : -1;
}

int LVDS_SetBacklightLevel(short n, short level)
{
    if (LVDS_Detect(n) != 1 || level < 1 || level > 5)
        return 0;
    set(keyn("LVDS", n, "Level"), level);
    return 1;
}

short GPIO_GetnGPI(void) { return (short)geti("nGPI"); }
short GPIO_GetnGPO(void) { return (short)geti("nGPO"); }
short GPIO_GetnGPIO(void) { return (short)geti("nGPIO"); }
short GPIO_GetnCustomGPIO(void) { return (short)geti("nCustomGPIO"); }

short GPIO_GetGPIValue(short pin) { return pin_get("nGPI", "GPI", pin); }
short GPIO_GetGPOValue(short pin) { return pin_get("nGPO", "GPO", pin); }
short GPIO_GetGPIOValue(short pin) { return pin_get("nGPIO", "GPIO", pin); }
short GPIO_GetGPIOMode(short pin) { return pin_get("nGPIO", "GPIOMode", pin); }
int GPIO_SetGPOValue(short pin, int value) { return pin_set("nGPO", "GPO", pin, value); }
int GPIO_SetGPIOMode(short pin, int output) { return pin_set("nGPIO", "GPIOMode", pin, output); }
short GPIO_GetCustomGPIOValue(short pin) { return pin_get("nCustomGPIO", "CustomGPIO", pin); }
short GPIO_GetCustomGPIOMode(short pin) { return pin_get("nCustomGPIO", "CustomGPIOMode", pin); }
int GPIO_SetCustomGPIOMode(short pin, int output) { return pin_set("nCustomGPIO", "CustomGPIOMode", pin, output); }

/* Only a pin in output mode is driven; an input's level comes from outside (the file). */
int GPIO_SetGPIOValue(short pin, int value)
{
    return GPIO_GetGPIOMode(pin) == 1 && pin_set("nGPIO", "GPIO", pin, value);
}

int GPIO_SetCustomGPIOValue(short pin, int value)
{
    return GPIO_GetCustomGPIOMode(pin) == 1 && pin_set("nCustomGPIO", "CustomGPIO", pin, value);
}

/* Drawers are numbered from 1. An opened drawer stays open until its key is set back to 0, as a
   person closes it. */
short CDW_GetnCDW(void) { return (short)geti("nCDW"); }
static int drawer_ok(short n) { return n >= 1 && n <= geti("nCDW"); }
short CDW_GetStatus(short n) { return drawer_ok(n) ? (short)geti(keyn("CDW", n, "")) : -1; }

int CDW_Open(short n)
{
    if (!drawer_ok(n))
        return 0;
    set(keyn("CDW", n, ""), 1);
    return 1;
}

int FAN_SetFanModeManual(int fan, unsigned char pwm)
{
    set(keyn("Fan", fan, "Mode"), 1);
    set(keyn("Fan", fan, "PWM"), pwm);
    return 1;
}

int FAN_SetFanModeSmartFan(int fan, int target, int tolerance)
{
    set(keyn("Fan", fan, "Mode"), 2);
    set(keyn("Fan", fan, "Target"), target);
    set(keyn("Fan", fan, "Tolerance"), tolerance);
    return 1;
}

int FAN_GetFanModeSmartFan(int fan, int *target, int *tolerance)
{
    const char *t = get(keyn("Fan", fan, "Target"));
    *target = *t ? atoi(t) : 60;
    t = get(keyn("Fan", fan, "Tolerance"));
    *tolerance = *t ? atoi(t) : 5;
    return 1;
}
