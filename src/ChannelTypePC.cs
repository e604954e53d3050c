/// <summary>
/// Channel identifiers with explicit values, from dev at -1 to pq1 at 101.
/// </summary>
public enum ChannelTypePC
{
    dev = -1,
    pev = 0,
    pa1 = 1,
    pa2 = 2,
    pa3 = 3,
    pa4 = 4,
    pa5 = 5,

    pb1 = 6,

    pq1 = 101,
};
