using System;
using System.Timers;

namespace BelleNor.CompanyUserPc.Manager
{
    /// <summary>
    /// 세션 타임아웃 관리 (FormMain, FormDlgSessionTimeoutSetting).
    /// </summary>
    public interface ISessionManager
    {
        /// <summary>
        /// Raised every second while the countdown runs (for the remaining-time caption).
        /// </summary>
        event ElapsedEventHandler OnIntervalElapsed;
        /// <summary>
        /// Raised once per countdown when the remaining time reaches the warning time.
        /// </summary>
        event ElapsedEventHandler OnTimeoutWarningElapsed;
        /// <summary>
        /// Raised once when the remaining time reaches zero; IsRequiringTimeout is true from then.
        /// </summary>
        event ElapsedEventHandler OnTimeoutElapsed;

        bool IsInitialized { get; }
        bool IsRequiringTimeout { get; }
        int RemainingTimeoutSeconds { get; }

        void Initialize(int _timeout_seconds);
        void Refresh();
    }

    /// <summary>
    /// Counts the session time down from the user's application timeout (seconds). Refresh starts
    /// the count again. A timeout of 0 or less means the session never expires: no timer runs.
    /// The events are raised on a timer thread.
    /// </summary>
    public class SessionManager : ISessionManager
    {
        /// <summary>
        /// 만료 경고 시점 (만료 전 초)
        /// </summary>
        public const int WARNING_BEFORE_SECONDS = 60;

        public event ElapsedEventHandler OnIntervalElapsed;
        public event ElapsedEventHandler OnTimeoutWarningElapsed;
        public event ElapsedEventHandler OnTimeoutElapsed;

        private readonly object m_lock = new object();
        private Timer m_timer;
        private int m_timeout_seconds;
        private DateTime m_expire_time;
        private bool m_is_warned;

        public bool IsInitialized { get; private set; }
        public bool IsRequiringTimeout { get; private set; }

        public int RemainingTimeoutSeconds
        {
            get
            {
                lock (this.m_lock)
                {
                    if (this.m_timeout_seconds <= 0) return 0;
                    double _remain = (this.m_expire_time - DateTime.Now).TotalSeconds;
                    return _remain <= 0 ? 0 : (int)Math.Ceiling(_remain);
                }
            }
        }

        /// <summary>
        /// Sets the timeout and starts the countdown again from the full time.
        /// </summary>
        public void Initialize(int _timeout_seconds)
        {
            lock (this.m_lock)
            {
                this.m_timeout_seconds = _timeout_seconds;
                this.IsInitialized = true;

                if (this.m_timer == null)
                {
                    this.m_timer = new Timer(1000);
                    this.m_timer.AutoReset = true;
                    this.m_timer.Elapsed += this.onTimerElapsed;
                }
                this.restartCount();
            }
        }

        /// <summary>
        /// 세션 연장
        /// </summary>
        public void Refresh()
        {
            lock (this.m_lock)
            {
                if (!this.IsInitialized || this.IsRequiringTimeout) return;
                this.restartCount();
            }
        }

        private void restartCount()
        {
            this.m_expire_time = DateTime.Now.AddSeconds(this.m_timeout_seconds);
            this.m_is_warned = false;
            this.IsRequiringTimeout = false;

            if (this.m_timeout_seconds > 0)
                this.m_timer.Start();
            else
                this.m_timer.Stop();
        }

        private void onTimerElapsed(object sender, ElapsedEventArgs e)
        {
            bool _raise_warning = false;
            bool _raise_timeout = false;

            lock (this.m_lock)
            {
                if (this.m_timeout_seconds <= 0 || this.IsRequiringTimeout) return;

                double _remain = (this.m_expire_time - DateTime.Now).TotalSeconds;
                if (_remain <= 0)
                {
                    this.IsRequiringTimeout = true;
                    this.m_timer.Stop();
                    _raise_timeout = true;
                }
                else if (!this.m_is_warned && _remain <= WARNING_BEFORE_SECONDS)
                {
                    this.m_is_warned = true;
                    _raise_warning = true;
                }
            }

            // Raised outside the lock: the handlers may call Refresh (the warning dialog does).
            this.OnIntervalElapsed?.Invoke(this, e);
            if (_raise_warning) this.OnTimeoutWarningElapsed?.Invoke(this, e);
            if (_raise_timeout) this.OnTimeoutElapsed?.Invoke(this, e);
        }
    }
}
