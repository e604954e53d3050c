/*
 * Local notifications of the device; CalendarUnit is the unit a notification repeats by.
 */
namespace Nirvana
{
    public static class LocalNotification
    {
        public enum CalendarUnit
        {
            Era = 2,
            Year = 4,
            Month = 8,
            Day = 16,
            Hour = 32,
            Minute = 64,
            Second = 128,
            Week = 256,
            Quarter = 2048,
        }
    }
}
