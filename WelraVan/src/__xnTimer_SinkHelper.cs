namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Timer sink; one instance per subscribed OnTimer delegate.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Invoked from COM on each timer tick; with no handler set it does nothing.
        /// </summary>
        public void OnTimer()
        {
            if (this.m_OnTimerDelegate != null)
            {
                this.m_OnTimerDelegate();
            }
        }

        /// <summary>
        /// Cookie zero and null delegate until the provider advises the helper and assigns them.
        /// </summary>
        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }
    }
}
