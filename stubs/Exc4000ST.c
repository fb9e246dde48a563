/*
 * A plain stand-in for the Exc4000ST driver library and its 4000-series board, not the driver:
 * these machines have neither, so this file keeps a simulated board's state in memory, and the
 * calls compute their results from that state and the caller's arguments. The project's build
 * compiles it into libExc4000ST.so beside whatever loads it; with the board installed, the real
 * driver library takes its place.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/* The native structures behind the wrapper classes, fields in the wrappers' property order. */

typedef struct t_IrigTime {
  int days;
  unsigned short hours;
  unsigned short minutes;
  unsigned short seconds;
} t_IrigTime;

typedef struct t_BatteryInfo {
  unsigned short request;
  unsigned short avgCurrent;
  unsigned short remainingCapacity;
  unsigned short fullCapacity;
  unsigned short status;
  unsigned short relativeCharge;
  unsigned short cycleCount;
  unsigned short temperature;
  unsigned short powerStatus;
  unsigned short BatteryDate;
  unsigned short BatterySerialNum;
  unsigned short voltage;
  unsigned short batteryType;
  unsigned short reserved[3];
} t_BatteryInfo;

typedef struct t_globalRegs4000 {
  unsigned short boardSigId;
  unsigned short softwareReset;
  unsigned short interruptStatus;
  unsigned short interruptReset;
  unsigned short moduleInfo[4];
  unsigned short clocksourceSelect;
  unsigned short reserved;
  unsigned short IRcommand;
  unsigned short IRsecondsOfDay;
  unsigned short IRdaysHours;
  unsigned short IRminsSecs;
  unsigned short IRcontrol1;
  unsigned short IRcontrol2;
  unsigned short fpgaRevision;
  unsigned short TMprescale;
  unsigned short TMpreload;
  unsigned short TMcontrol;
  unsigned short TMcounter;
  unsigned short reserved_2[2];
  unsigned short boardType;
  unsigned short boardInfo;
  unsigned short reserved_3;
  unsigned short moduleInfoSecondGroup[4];
  unsigned short reserved_4[2];
  unsigned short moduleIntCounters[8];
  unsigned short featureRegister;
  unsigned short reserved_5[2];
  unsigned short IRGenPreloadSec;
  unsigned short IRGenPreloadHourMin;
  unsigned short IRGenPreloadDay;
  unsigned short IRGenPreloadCtrlLo;
  unsigned short IRGenPreloadCtrlHi;
  unsigned short IRGenPreloadSbsLo;
  unsigned short IRGenPreloadSbsHi;
  unsigned short reserved_6;
  unsigned short IRGenStart;
  unsigned short reserved_7[2];
  unsigned short IRGenReadSec;
  unsigned short IRGenReadMin;
  unsigned short IRGenReadHour;
  unsigned short IRGenReadDay;
  unsigned short IRGenReadCtrlLo;
  unsigned short IRGenReadCtrlHi;
  unsigned short IRGenReadSbsLo;
  unsigned short IRGenReadSbsHi;
  unsigned short reserved_8[2];
  unsigned short Mode;
  unsigned short reserved_9;
  unsigned int CommOptions;
  unsigned short reserved_10[2];
  unsigned short SerialNumber;
  unsigned short Start;
  unsigned short reserved_11[2];
  unsigned short Exc4000FwRevMajor;
  unsigned short Exc4000FwRevMinor;
  unsigned short reserved_12[2];
  unsigned short OptionsReg;
  unsigned short reserved_13[2];
  t_BatteryInfo BatteryInfo;
  unsigned short reserved_14[2];
  unsigned short DebugLevel;
  unsigned int MACaddress[2];
  unsigned short reserved_15[2];
  unsigned short Status;
  unsigned int IPaddress;
  unsigned int reserved_16[2];
  unsigned int BoardID;
} t_globalRegs4000;

typedef struct INSTANCE_EXC4000 {
  int device_num;
  int allocCounter;
  t_globalRegs4000 globreg;
} INSTANCE_EXC4000;

typedef struct _LARGE_INTEGER_u {
  uint32_t LowPart;
  int32_t HighPart;
} _LARGE_INTEGER_u;

/* One 64-bit value seen three ways: its two halves, the same halves as u, and the whole. */
typedef union LARGE_INTEGER {
  struct {
    uint32_t LowPart;
    int32_t HighPart;
  };
  _LARGE_INTEGER_u u;
  int64_t QuadPart;
} LARGE_INTEGER;

/* Allocation and field access, one macro per kind; a NULL self or source does nothing. */

#define LIFETIME(S) \
  S *new_##S(void) { return calloc(1, sizeof(S)); } \
  void delete_##S(S *self) { free(self); }

#define SCALAR(S, T, F) \
  T S##_##F##_get(S *self) { return self ? self->F : 0; } \
  void S##_##F##_set(S *self, T value) { if (self) self->F = value; }

#define ARRAY(S, T, F) \
  T *S##_##F##_get(S *self) { return self ? self->F : 0; } \
  void S##_##F##_set(S *self, T *value) { if (self && value) memcpy(self->F, value, sizeof self->F); }

#define INNER(S, T, F) \
  T *S##_##F##_get(S *self) { return self ? &self->F : 0; } \
  void S##_##F##_set(S *self, T *value) { if (self && value) self->F = *value; }

LIFETIME(t_IrigTime)
SCALAR(t_IrigTime, int, days)
SCALAR(t_IrigTime, unsigned short, hours)
SCALAR(t_IrigTime, unsigned short, minutes)
SCALAR(t_IrigTime, unsigned short, seconds)

LIFETIME(t_BatteryInfo)
SCALAR(t_BatteryInfo, unsigned short, request)
SCALAR(t_BatteryInfo, unsigned short, avgCurrent)
SCALAR(t_BatteryInfo, unsigned short, remainingCapacity)
SCALAR(t_BatteryInfo, unsigned short, fullCapacity)
SCALAR(t_BatteryInfo, unsigned short, status)
SCALAR(t_BatteryInfo, unsigned short, relativeCharge)
SCALAR(t_BatteryInfo, unsigned short, cycleCount)
SCALAR(t_BatteryInfo, unsigned short, temperature)
SCALAR(t_BatteryInfo, unsigned short, powerStatus)
SCALAR(t_BatteryInfo, unsigned short, BatteryDate)
SCALAR(t_BatteryInfo, unsigned short, BatterySerialNum)
SCALAR(t_BatteryInfo, unsigned short, voltage)
SCALAR(t_BatteryInfo, unsigned short, batteryType)
ARRAY(t_BatteryInfo, unsigned short, reserved)

LIFETIME(t_globalRegs4000)
SCALAR(t_globalRegs4000, unsigned short, boardSigId)
SCALAR(t_globalRegs4000, unsigned short, softwareReset)
SCALAR(t_globalRegs4000, unsigned short, interruptStatus)
SCALAR(t_globalRegs4000, unsigned short, interruptReset)
ARRAY(t_globalRegs4000, unsigned short, moduleInfo)
SCALAR(t_globalRegs4000, unsigned short, clocksourceSelect)
SCALAR(t_globalRegs4000, unsigned short, reserved)
SCALAR(t_globalRegs4000, unsigned short, IRcommand)
SCALAR(t_globalRegs4000, unsigned short, IRsecondsOfDay)
SCALAR(t_globalRegs4000, unsigned short, IRdaysHours)
SCALAR(t_globalRegs4000, unsigned short, IRminsSecs)
SCALAR(t_globalRegs4000, unsigned short, IRcontrol1)
SCALAR(t_globalRegs4000, unsigned short, IRcontrol2)
SCALAR(t_globalRegs4000, unsigned short, fpgaRevision)
SCALAR(t_globalRegs4000, unsigned short, TMprescale)
SCALAR(t_globalRegs4000, unsigned short, TMpreload)
SCALAR(t_globalRegs4000, unsigned short, TMcontrol)
SCALAR(t_globalRegs4000, unsigned short, TMcounter)
ARRAY(t_globalRegs4000, unsigned short, reserved_2)
SCALAR(t_globalRegs4000, unsigned short, boardType)
SCALAR(t_globalRegs4000, unsigned short, boardInfo)
SCALAR(t_globalRegs4000, unsigned short, reserved_3)
ARRAY(t_globalRegs4000, unsigned short, moduleInfoSecondGroup)
ARRAY(t_globalRegs4000, unsigned short, reserved_4)
ARRAY(t_globalRegs4000, unsigned short, moduleIntCounters)
SCALAR(t_globalRegs4000, unsigned short, featureRegister)
ARRAY(t_globalRegs4000, unsigned short, reserved_5)
SCALAR(t_globalRegs4000, unsigned short, IRGenPreloadSec)
SCALAR(t_globalRegs4000, unsigned short, IRGenPreloadHourMin)
SCALAR(t_globalRegs4000, unsigned short, IRGenPreloadDay)
SCALAR(t_globalRegs4000, unsigned short, IRGenPreloadCtrlLo)
SCALAR(t_globalRegs4000, unsigned short, IRGenPreloadCtrlHi)
SCALAR(t_globalRegs4000, unsigned short, IRGenPreloadSbsLo)
SCALAR(t_globalRegs4000, unsigned short, IRGenPreloadSbsHi)
SCALAR(t_globalRegs4000, unsigned short, reserved_6)
SCALAR(t_globalRegs4000, unsigned short, IRGenStart)
ARRAY(t_globalRegs4000, unsigned short, reserved_7)
SCALAR(t_globalRegs4000, unsigned short, IRGenReadSec)
SCALAR(t_globalRegs4000, unsigned short, IRGenReadMin)
SCALAR(t_globalRegs4000, unsigned short, IRGenReadHour)
SCALAR(t_globalRegs4000, unsigned short, IRGenReadDay)
SCALAR(t_globalRegs4000, unsigned short, IRGenReadCtrlLo)
SCALAR(t_globalRegs4000, unsigned short, IRGenReadCtrlHi)
SCALAR(t_globalRegs4000, unsigned short, IRGenReadSbsLo)
SCALAR(t_globalRegs4000, unsigned short, IRGenReadSbsHi)
ARRAY(t_globalRegs4000, unsigned short, reserved_8)
SCALAR(t_globalRegs4000, unsigned short, Mode)
SCALAR(t_globalRegs4000, unsigned short, reserved_9)
SCALAR(t_globalRegs4000, unsigned int, CommOptions)
ARRAY(t_globalRegs4000, unsigned short, reserved_10)
SCALAR(t_globalRegs4000, unsigned short, SerialNumber)
SCALAR(t_globalRegs4000, unsigned short, Start)
ARRAY(t_globalRegs4000, unsigned short, reserved_11)
SCALAR(t_globalRegs4000, unsigned short, Exc4000FwRevMajor)
SCALAR(t_globalRegs4000, unsigned short, Exc4000FwRevMinor)
ARRAY(t_globalRegs4000, unsigned short, reserved_12)
SCALAR(t_globalRegs4000, unsigned short, OptionsReg)
ARRAY(t_globalRegs4000, unsigned short, reserved_13)
INNER(t_globalRegs4000, t_BatteryInfo, BatteryInfo)
ARRAY(t_globalRegs4000, unsigned short, reserved_14)
SCALAR(t_globalRegs4000, unsigned short, DebugLevel)
ARRAY(t_globalRegs4000, unsigned int, MACaddress)
ARRAY(t_globalRegs4000, unsigned short, reserved_15)
SCALAR(t_globalRegs4000, unsigned short, Status)
SCALAR(t_globalRegs4000, unsigned int, IPaddress)
ARRAY(t_globalRegs4000, unsigned int, reserved_16)
SCALAR(t_globalRegs4000, unsigned int, BoardID)

LIFETIME(INSTANCE_EXC4000)
SCALAR(INSTANCE_EXC4000, int, device_num)
SCALAR(INSTANCE_EXC4000, int, allocCounter)
INNER(INSTANCE_EXC4000, t_globalRegs4000, globreg)

LIFETIME(_LARGE_INTEGER_u)
SCALAR(_LARGE_INTEGER_u, uint32_t, LowPart)
SCALAR(_LARGE_INTEGER_u, int32_t, HighPart)

LIFETIME(LARGE_INTEGER)
SCALAR(LARGE_INTEGER, uint32_t, LowPart)
SCALAR(LARGE_INTEGER, int32_t, HighPart)
INNER(LARGE_INTEGER, _LARGE_INTEGER_u, u)
SCALAR(LARGE_INTEGER, int64_t, QuadPart)

/* The binding's callback for a null argument; a call that finds one raises it through this. */

typedef void (*ArgumentCallback)(const char *message, const char *paramName);

static ArgumentCallback argumentNullCallback;

void SWIGRegisterExceptionArgumentCallbacks_Exc4000ST(ArgumentCallback argumentNull) {
  argumentNullCallback = argumentNull;
}

/* The simulated board: device number 0, its register block filled at load. */

enum {
  ERR_BAD_DEVICE = -1, ERR_BAD_MODULE = -2, ERR_BAD_HANDLE = -3, ERR_BAD_ARGUMENT = -4,
  ERR_NOT_4000_BOARD = -5, ERR_ALREADY_OPEN = -6, ERR_NOT_RUNNING = -7, ERR_NOT_INITIALIZED = -8,
  ERR_TIMEOUT = -9, ERR_NO_SIGNAL = -10
};

static const char *errorTexts[] = {
  "no error", "bad device number", "bad module number", "bad handle", "bad argument",
  "not a 4000-series board", "device already open", "not running", "interrupts not initialized",
  "timed out", "no IRIG signal"
};

enum { BOARD_SIGNATURE = 0x4000, BOARD_PCI = 0x10, BOARD_PCI_EXPRESS = 0x20, BOARD_EXPRESS_CARD = 0x30 };
enum { FEATURE_DMA = 0x1, FEATURE_REPETITIVE_DMA = 0x2 };
enum { SOURCE_INTERNAL = 0, SOURCE_EXTERNAL = 1, SOURCE_IRIG = 2 };

static t_globalRegs4000 board = {
  .boardSigId = BOARD_SIGNATURE,
  .boardType = BOARD_PCI_EXPRESS,
  .moduleInfo = { 0x11, 0, 0x22, 0 },
  .moduleInfoSecondGroup = { 0x33, 0, 0, 0x11 },
  .fpgaRevision = 0x0105,
  .SerialNumber = 0x2A17,
  .featureRegister = FEATURE_DMA
};

static int unetOpen;
static long long timetagResetMicros;

static long long nowMicros(void) {
  struct timespec now;
  clock_gettime(CLOCK_MONOTONIC, &now);
  return now.tv_sec * 1000000LL + now.tv_nsec / 1000;
}

__attribute__((constructor)) static void boardLoaded(void) {
  timetagResetMicros = nowMicros();
}

static unsigned short *moduleSlot(unsigned short module_num) {
  if (module_num > 7) return 0;
  return module_num < 4 ? &board.moduleInfo[module_num] : &board.moduleInfoSecondGroup[module_num - 4];
}

#define CHECK_DEVICE(device_num) if (device_num != 0) return ERR_BAD_DEVICE

int Get_4000Board_Type(unsigned short device_num, unsigned short *boardtype) {
  CHECK_DEVICE(device_num);
  *boardtype = board.boardType;
  return 0;
}

int Get_4000Module_Type(unsigned short device_num, unsigned short module_num, unsigned short *modtype) {
  CHECK_DEVICE(device_num);
  unsigned short *slot = moduleSlot(module_num);
  if (!slot) return ERR_BAD_MODULE;
  *modtype = *slot;
  return 0;
}

int Get_UniqueID_P4000(unsigned short device_num, unsigned short *pwUniqueID) {
  CHECK_DEVICE(device_num);
  *pwUniqueID = board.SerialNumber;
  return 0;
}

int Get_4000Interface_Rev(unsigned short device_num, unsigned short *interface_rev) {
  CHECK_DEVICE(device_num);
  *interface_rev = board.fpgaRevision;
  return 0;
}

int IsDMASupported_4000(unsigned short device_num) {
  CHECK_DEVICE(device_num);
  return (board.featureRegister & FEATURE_DMA) != 0;
}

int IsRepetitiveDMASupported_4000(unsigned short device_num) {
  CHECK_DEVICE(device_num);
  return (board.featureRegister & FEATURE_REPETITIVE_DMA) != 0;
}

int IsExpressCard_4000(unsigned short wBoardType) {
  return wBoardType == BOARD_EXPRESS_CARD;
}

int IsPciExpress_4000(unsigned short wBoardType) {
  return wBoardType == BOARD_PCI_EXPRESS;
}

int Verify4000SeriesBoard(t_globalRegs4000 *globreg) {
  if (!globreg) return ERR_BAD_ARGUMENT;
  return globreg->boardSigId == BOARD_SIGNATURE ? 0 : ERR_NOT_4000_BOARD;
}

int Select_Time_Tag_Source_4000(unsigned short device_num, unsigned short source) {
  CHECK_DEVICE(device_num);
  if (source != SOURCE_INTERNAL && source != SOURCE_EXTERNAL && source != SOURCE_IRIG) return ERR_BAD_ARGUMENT;
  board.clocksourceSelect = source;
  return 0;
}

int Get_Time_Tag_Source_4000(unsigned short device_num, unsigned short *source) {
  CHECK_DEVICE(device_num);
  *source = board.clocksourceSelect;
  return 0;
}

int Reset_Module_4000(unsigned short device_num, unsigned short module_num) {
  CHECK_DEVICE(device_num);
  unsigned short *slot = moduleSlot(module_num);
  if (!slot || *slot == 0) return ERR_BAD_MODULE;
  board.moduleIntCounters[module_num] = 0;
  return 0;
}

int Reset_Timetags_On_All_Modules_4000(unsigned short device_num) {
  CHECK_DEVICE(device_num);
  timetagResetMicros = nowMicros();
  return 0;
}

int PeekWORD_4000(unsigned short device_num, unsigned short offset, unsigned short *pData) {
  CHECK_DEVICE(device_num);
  if (offset >= sizeof board / 2) return ERR_BAD_ARGUMENT;
  *pData = ((unsigned short *)&board)[offset];
  return 0;
}

int PokeWORD_4000(unsigned short device_num, unsigned short offset, unsigned short data) {
  CHECK_DEVICE(device_num);
  if (offset >= sizeof board / 2) return ERR_BAD_ARGUMENT;
  ((unsigned short *)&board)[offset] = data;
  return 0;
}

int Get_Error_String_4000(int errcode, int errlen, char *errstring) {
  if (errcode > 0 || -errcode >= (int)(sizeof errorTexts / sizeof *errorTexts) || !errstring || errlen < 1)
    return ERR_BAD_ARGUMENT;
  snprintf(errstring, errlen, "%s", errorTexts[-errcode]);
  return 0;
}

int OpenUnetDevice_4000(unsigned short device_num) {
  CHECK_DEVICE(device_num);
  if (unetOpen) return ERR_ALREADY_OPEN;
  unetOpen = 1;
  return 0;
}

void ReleaseUnetDevice_4000(unsigned short device_num) {
  if (device_num == 0) unetOpen = 0;
}

/* Timers, watchdog and interrupts: each handle has the board's timer to itself, on the monotonic
   clock. A run's state is derived from when it started (and stopped), so nothing ticks. */

typedef struct Timer {
  int used, running, reload, interrupt, interruptsOn;
  long long count, started, stopped, earlierInterrupts, returnedInterrupts;
} Timer;

enum { TIMER_HANDLES = 16 };
static Timer timers[TIMER_HANDLES];

static Timer *timerOf(int handle) {
  return handle >= 1 && handle <= TIMER_HANDLES && timers[handle - 1].used ? &timers[handle - 1] : 0;
}

static long long elapsedMicros(Timer *t, long long now) {
  return (t->running ? now : t->stopped) - t->started;
}

static long long runOuts(Timer *t, long long now) {
  long long elapsed = elapsedMicros(t, now);
  return t->reload ? elapsed / t->count : elapsed >= t->count;
}

static int timerRunning(Timer *t, long long now) {
  return t->running && (t->reload || elapsedMicros(t, now) < t->count);
}

static long long microsLeft(Timer *t, long long now) {
  long long elapsed = elapsedMicros(t, now);
  if (t->reload) return t->count - elapsed % t->count;
  return elapsed >= t->count ? 0 : t->count - elapsed;
}

static long long runInterrupts(Timer *t, long long now) {
  return t->interrupt ? runOuts(t, now) : 0;
}

static long long interruptCount(Timer *t, long long now) {
  return t->earlierInterrupts + runInterrupts(t, now);
}

/* Starts a new run of the count at now, keeping the interrupts of the run before it. */
static void restartRun(Timer *t, long long now) {
  t->earlierInterrupts += runInterrupts(t, now);
  t->started = now;
  t->running = 1;
}

#define CHECK_HANDLE(t, handle) Timer *t = timerOf(handle); if (!t) return ERR_BAD_HANDLE

int Init_Timers_4000(unsigned short device_num, int *handle) {
  CHECK_DEVICE(device_num);
  for (int i = 0; i < TIMER_HANDLES; i++) {
    if (!timers[i].used) {
      timers[i] = (Timer){ .used = 1 };
      *handle = i + 1;
      return 0;
    }
  }
  return ERR_BAD_HANDLE;
}

int Release_Timers_4000(int handle) {
  CHECK_HANDLE(t, handle);
  t->used = 0;
  return 0;
}

int StartTimer_4000(int handle, unsigned int microsecsToCount, int reload_flag, int interrupt_flag, int globalreset_flag, int *timeoffset) {
  CHECK_HANDLE(t, handle);
  if (microsecsToCount == 0) return ERR_BAD_ARGUMENT;
  long long now = nowMicros();
  if (globalreset_flag) timetagResetMicros = now;
  restartRun(t, now);
  t->count = microsecsToCount;
  t->reload = reload_flag;
  t->interrupt = interrupt_flag;
  *timeoffset = (int)(now - timetagResetMicros);
  return 0;
}

int ReadTimerValue_4000(int handle, unsigned int *timervalue) {
  CHECK_HANDLE(t, handle);
  *timervalue = (unsigned int)microsLeft(t, nowMicros());
  return 0;
}

int StopTimer_4000(int handle, unsigned int *timervalue) {
  CHECK_HANDLE(t, handle);
  long long now = nowMicros();
  *timervalue = (unsigned int)microsLeft(t, now);
  if (t->running) t->stopped = now;
  t->running = 0;
  return 0;
}

int IsTimerRunning_4000(int handle, int *errorcondition) {
  Timer *t = timerOf(handle);
  *errorcondition = t ? 0 : ERR_BAD_HANDLE;
  return t && timerRunning(t, nowMicros());
}

int ResetWatchdogTimer_4000(int handle) {
  CHECK_HANDLE(t, handle);
  long long now = nowMicros();
  if (!timerRunning(t, now)) return ERR_NOT_RUNNING;
  restartRun(t, now);
  return 0;
}

int InitializeInterrupt_P4000(int handle) {
  CHECK_HANDLE(t, handle);
  t->interruptsOn = 1;
  t->earlierInterrupts = -runInterrupts(t, nowMicros());
  t->returnedInterrupts = 0;
  return 0;
}

int Get_Interrupt_Count_P4000(int handle, unsigned int *Sys_Interrupts_Ptr) {
  CHECK_HANDLE(t, handle);
  if (!t->interruptsOn) return ERR_NOT_INITIALIZED;
  *Sys_Interrupts_Ptr = (unsigned int)interruptCount(t, nowMicros());
  return 0;
}

static void sleepUntil(long long micros) {
  struct timespec until = { micros / 1000000, micros % 1000000 * 1000 };
  while (clock_nanosleep(CLOCK_MONOTONIC, TIMER_ABSTIME, &until, 0) != 0) {}
}

int Wait_for_Interrupt_P4000(int handle, unsigned int timeout) {
  CHECK_HANDLE(t, handle);
  if (!t->interruptsOn) return ERR_NOT_INITIALIZED;
  long long now = nowMicros(), deadline = now + timeout * 1000LL;
  if (interruptCount(t, now) <= t->returnedInterrupts) {
    long long next = t->started + (runOuts(t, now) + 1) * t->count;
    if (!t->interrupt || !timerRunning(t, now) || next > deadline) {
      sleepUntil(deadline);
      return ERR_TIMEOUT;
    }
    sleepUntil(next);
  }
  t->returnedInterrupts++;
  return 0;
}

/* The IRIG generator, and the receiver, whose input is wired to the generator's output. */

static struct {
  int running;
  t_IrigTime start;
  unsigned int sbs, control;
  long long started;
} generator;

static int irigOn;

static long long generatorSeconds(void) {
  return (nowMicros() - generator.started) / 1000000;
}

static void generatorTime(t_IrigTime *time) {
  long long seconds = generator.start.seconds + generatorSeconds();
  long long minutes = generator.start.minutes + seconds / 60;
  long long hours = generator.start.hours + minutes / 60;
  time->seconds = seconds % 60;
  time->minutes = minutes % 60;
  time->hours = hours % 24;
  time->days = generator.start.days + (int)(hours / 24);
}

#define CHECK_GENERATOR(handle) CHECK_HANDLE(t, handle); if (!generator.running) return ERR_NOT_RUNNING
#define CHECK_SIGNAL(handle) CHECK_HANDLE(t, handle); if (!irigOn || !generator.running) return ERR_NO_SIGNAL

int IsIrigGeneratorAvail_4000(int handle, int *availFlag) {
  CHECK_HANDLE(t, handle);
  *availFlag = 1;
  return 0;
}

int StartIrigGenerator_4000(int handle, t_IrigTime *irigTime, unsigned int sbs, unsigned int control) {
  if (!irigTime) {
    if (argumentNullCallback) argumentNullCallback("the t_IrigTime to start from is null", "irigTime");
    return 0;
  }
  CHECK_HANDLE(t, handle);
  generator.start = *irigTime;
  generator.sbs = sbs;
  generator.control = control;
  generator.started = nowMicros();
  generator.running = 1;
  return 0;
}

int IsIrigGeneratorRunning_4000(int handle, int *runningFlag) {
  CHECK_HANDLE(t, handle);
  *runningFlag = generator.running;
  return 0;
}

int StopIrigGenerator_4000(int handle) {
  CHECK_HANDLE(t, handle);
  generator.running = 0;
  return 0;
}

int GetIrigGeneratorTime_4000(int handle, t_IrigTime *IrigTime) {
  if (!IrigTime) return ERR_BAD_ARGUMENT;
  CHECK_GENERATOR(handle);
  generatorTime(IrigTime);
  return 0;
}

int GetIrigGeneratorSBS_4000(int handle, unsigned int *currentSBS) {
  CHECK_GENERATOR(handle);
  *currentSBS = generator.sbs + (unsigned int)generatorSeconds();
  return 0;
}

int GetIrigGeneratorControl_4000(int handle, unsigned int *currentCF) {
  CHECK_GENERATOR(handle);
  *currentCF = generator.control;
  return 0;
}

int SetIrig_4000(int handle, unsigned short flag) {
  CHECK_HANDLE(t, handle);
  if (flag > 1) return ERR_BAD_ARGUMENT;
  irigOn = flag;
  return 0;
}

int IsIrigTimeavail_4000(int handle, int *availFlag) {
  CHECK_HANDLE(t, handle);
  *availFlag = irigOn && generator.running;
  return 0;
}

int GetIrigTime_4000(int handle, t_IrigTime *IrigTime) {
  if (!IrigTime) return ERR_BAD_ARGUMENT;
  CHECK_SIGNAL(handle);
  generatorTime(IrigTime);
  return 0;
}

int GetIrigSeconds_4000(int handle, unsigned int *seconds) {
  CHECK_SIGNAL(handle);
  t_IrigTime now;
  generatorTime(&now);
  *seconds = now.hours * 3600u + now.minutes * 60u + now.seconds;
  return 0;
}

int GetIrigControl_4000(int handle, unsigned int *control) {
  CHECK_SIGNAL(handle);
  *control = generator.control;
  return 0;
}
