/*
 * Sample kinds by numeric code; Result shares Instant's value 0, and no member uses 5.
 */
namespace GarlaTec
{
    public enum SampleTypes
    {
        Instant = 0,
        Result = Instant,
        Minute = 1,
        Hourly = 2,
        Daily = 3,
        Archive = 4,
        EventData = 6,
        ConfigData = 7,
    }
}
