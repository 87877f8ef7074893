// The module's own constants and globals, and the Statistics members that the simulator's
// callers use.
internal partial class Module1
{
    // Expertise rating per expertise point; the window's expertise cap uses the same figure.
    internal static readonly float expertiseRatingPerPoint = 8.1974973675f;
    // Share of mp5 that SetMp5 turns into mana per hundredth of a second: mp5 is per 5 s (500
    // hundredths, the time unit that SetMaxWait also uses), and all of it regenerates.
    internal static readonly float mp5RegenerationShare = 1f;
    // Spell crit, in hundredths of a percent, that one point of intellect gives: 1% per 166.67.
    internal static readonly float spellCritPerIntellect = 0.6f;
    // Mana that one point of intellect gives.
    internal static readonly float manaPerIntellect = 15f;
    // Melee crit, in hundredths of a percent, that one point of agility gives: 1% per 83.33.
    internal static readonly float critPerAgility = 1.2f;

    internal static int moduleInitialized;
    internal static int moduleUninitialized;
    internal static int userCount;
    internal static unsafe void* lockHandle;
    internal static int lockReferences;
    internal static unsafe std._Fac_node* facetHead;
    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* __onexitend_m;
    internal static uint __exit_list_size_m;
    internal static bool se;
    internal static bool uninitializationNeeded;
    internal static bool sg;
    internal static bool cRuntimeStartedHere;
    internal static bool startupFlag;
    internal static CrtImplementationDetails.Progress.State fourthProgressState;
    internal static CrtImplementationDetails.Progress.State secondProgressState;
    internal static CrtImplementationDetails.Progress.State firstProgressState;
    internal static CrtImplementationDetails.Progress.State thirdProgressState;

    /// <summary>
    /// DPS of a run: double 0 of a Statistics record is the damage done, double 1 the seconds
    /// simulated.
    /// </summary>
    internal static unsafe double GetDps(Statistics* stats)
    {
        double* values = (double*)stats;
        return values[1] > 0 ? values[0] / values[1] : 0;
    }

    /// <summary>
    /// Copy-constructs a Statistics record: its container at 944 starts empty, then every field is
    /// assigned from _Val.
    /// </summary>
    internal static unsafe void StatisticsCopyConstruct(Statistics* _Ptr, Statistics* _Val)
    {
        ConstructTree((std.kf*)((byte*)_Ptr + 944));
        StatisticsAssign(_Ptr, _Val);
    }
}
