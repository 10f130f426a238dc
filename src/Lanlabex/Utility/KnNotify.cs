using System;
using System.Collections.Generic;

namespace Lanlabex.Utility
{
    /// <summary>
    /// Base of the socket models: keeps a list of observers and hands each message (a code and an
    /// object) to all of them, on the sender's thread.
    /// </summary>
    public class KnNotify
    {
        public delegate void NotifyHandler(int _what, object _obj);

        private readonly List<NotifyHandler> m_observer_list = new List<NotifyHandler>();
        private readonly object m_lock_observer = new object();

        /// <summary>
        /// Adding the same handler twice still calls it once per message.
        /// </summary>
        public void addObserver(NotifyHandler _observer)
        {
            if (_observer == null)
            {
                return;
            }
            lock (m_lock_observer)
            {
                if (!m_observer_list.Contains(_observer))
                {
                    m_observer_list.Add(_observer);
                }
            }
        }

        public void removeObserver(NotifyHandler _observer)
        {
            lock (m_lock_observer)
            {
                m_observer_list.Remove(_observer);
            }
        }

        /// <summary>
        /// Calls every observer outside the lock, so an observer may add or remove observers.
        /// </summary>
        protected void sendNotifyMessage(int _what, object _obj)
        {
            NotifyHandler[] observers;
            lock (m_lock_observer)
            {
                observers = m_observer_list.ToArray();
            }
            foreach (NotifyHandler observer in observers)
            {
                observer(_what, _obj);
            }
        }
    }
}
