/*
 * Stand-in for ActSystem.dll, the client of the licence server. There is no licence server here:
 * every check is refused (the state past 0 full, 1 lite and 2 trial, which About shows as
 * "Expired Copy"), with no serial and no days left. Nothing sets it otherwise.
 */
int CheckActivateLite(int softID, int serialGenTime, const char *title) { return 3; }
const char *GetSerialNumber(void) { return ""; }
int GetExpireDay(void) { return 0; }
