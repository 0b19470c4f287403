/*
 * Declares the delegate types the program uses for callbacks: generic Action and Func shapes with
 * up to three parameters, a keystroke handler, and three form callbacks for overlay messages,
 * event log edits and event metadata queries, all of the last four returning bool.
 */
using System;
using System.Windows.Forms;

using PelnoVo;

namespace SolveTix
{
    /// <summary>
    /// These generic shapes are internal to this assembly and sit in the SolveTix namespace.
    /// </summary>
    internal delegate void Action<T0, T1>(T0 t0, T1 t1);
    internal delegate R Func<R>();
    internal delegate R Func<T, R>(T t);
    internal delegate R Func<T0, T1, R>(T0 t0, T1 t1);
    internal delegate R Func<T0, T1, T2, R>(T0 t0, T1 t1, T2 t2);

    ///-----------------------------------------------------------------------------
    /// <summary>
    ///  the keystroke handler
    /// </summary>    
    //-----------------------------------------------------------------------------
    public delegate bool KeyStrokeHandler(object sender, Keys keyData);



    ///-----------------------------------------------------------------------------
    /// <summary>
    /// DELEGATES. Overlay manager callback
    /// </summary>
    /// ----------------------------------------------------------------------------
    public delegate bool OverlayManagerCallback(object Sender, int lParam, int wParam);
    public delegate bool EventLogEditCallback(object Sender, int iRval, string sRval);
    /// <summary>
    /// Every parameter after Sender is passed by ref, so one call lets the handler write back the
    /// event record and all three state flags together.
    /// </summary>
    public delegate bool QueryMetaDataCallback(object Sender, ref tbl_event xEventData, ref bool isRecording, ref bool isClipping, ref bool isBlackboxing);

}
