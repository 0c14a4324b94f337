using System;

namespace fenviLor.Common
{
    /// <summary>
    /// Delegate called by application to allow page views to take part in
    /// restoring navigation state.
    /// </summary>
    public delegate void LoadStateEventHandler(object sender, LoadStateEventArgs e);

    /// <summary>
    /// Delegate called by application to allow page views to take part in
    /// preserving navigation state.
    /// </summary>
    public delegate void SaveStateEventHandler(object sender, SaveStateEventArgs e);
}
