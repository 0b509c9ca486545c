namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Whether a registry request of an application is still to be made: an application that
    /// needs none is marked so and is not asked about.
    /// </summary>
    public enum EGetStatus
    {
        NoRequireRequest = 4,
    }
}
