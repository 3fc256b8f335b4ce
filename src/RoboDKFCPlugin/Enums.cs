namespace RoboDKFCPlugin
{
    /// <summary>
    /// Program update level: one value for each item of FormSettings.cmbUpdate, in its order.
    /// Options stores the value as an int, so the numbers must not change.
    /// </summary>
    public enum StatusUpdate
    {
        NO_PROGRAM_UPDATE = 0,
        UPDATE_FAST = 1,
        UPDATE_SIMULATE = 2,
        UPDATE_SPLIT_PROGS_SIMULATE = 3,
        UPDATE_GENERATE_TRANSFER_PROGRAM = 4
    }

    /// <summary>
    /// Kind of component the settings apply to. Neither value is 0: FormUpdate tests 0 apart.
    /// </summary>
    public enum CompType
    {
        UNSET = 1,
        FROM_CURVE = 2
    }

    //! Flags type of the two Ole32 storage imports in Options, which nothing calls.
    enum STGM
    {
    }
}
