namespace Lanlabex.Utility
{
    /// <summary>
    /// An object KnPooledQueue can reuse: initObj clears it, copyObj takes another's values.
    /// </summary>
    public interface IKnRecycleObj<T>
    {
        void initObj();
        void copyObj(T src);
    }
}
