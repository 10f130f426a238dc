using System.Collections.Generic;

namespace Lanlabex.Utility
{
    /// <summary>
    /// A first-in first-out queue over a fixed number of preallocated objects. create() hands out
    /// a cleared object that is already queued (the caller fills it); pop() copies the oldest
    /// into the caller's object and frees its slot.
    /// </summary>
    public class KnPooledQueue<T> where T : class, IKnRecycleObj<T>, new()
    {
        private readonly Queue<T> m_free_list = new Queue<T>();
        private readonly Queue<T> m_used_list = new Queue<T>();
        private readonly object m_lock_queue = new object();

        public KnPooledQueue(int _capacity)
        {
            for (int i = 0; i < _capacity; i++)
            {
                m_free_list.Enqueue(new T());
            }
        }

        /// <summary>
        /// Null when every slot is queued.
        /// </summary>
        public T create()
        {
            lock (m_lock_queue)
            {
                if (m_free_list.Count <= 0)
                {
                    return null;
                }
                T obj = m_free_list.Dequeue();
                obj.initObj();
                m_used_list.Enqueue(obj);
                return obj;
            }
        }

        /// <summary>
        /// False, and _des_obj untouched, when the queue is empty.
        /// </summary>
        public bool pop(ref T _des_obj)
        {
            lock (m_lock_queue)
            {
                if (m_used_list.Count <= 0)
                {
                    return false;
                }
                T obj = m_used_list.Dequeue();
                if (_des_obj == null)
                {
                    _des_obj = new T();
                }
                _des_obj.copyObj(obj);
                obj.initObj();
                m_free_list.Enqueue(obj);
                return true;
            }
        }
    }
}
