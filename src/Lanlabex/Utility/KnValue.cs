namespace Lanlabex.Utility
{
    /// <summary>
    /// Named constants for the values passed to and compared with procedure parameters.
    /// </summary>
    public static class KnValue
    {
        public const int KN_PARAM_0 = 0;
        public const int KN_PARAM_1 = 1;
        public const long KN_PARAM_0L = 0L;
    }
}
