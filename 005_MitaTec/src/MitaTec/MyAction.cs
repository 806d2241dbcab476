/*
 * Declares generic delegate types for void callbacks taking zero to four arguments, and for
 * value-returning functions taking zero to three.
 */
namespace MitaTec
{    
    public delegate void MyAction();
    public delegate void MyAction<T1>(T1 t1);
    public delegate void MyAction<T1, T2>(T1 t1, T2 t2);
    public delegate void MyAction<T1, T2, T3>(T1 t1, T2 t2, T3 t3);
    public delegate void MyAction<T1, T2, T3, T4>(T1 t1, T2 t2, T3 t3, T4 t4);

    /// <summary>
    /// The out modifier makes the result covariant, so a function returning a derived type still
    /// fits.
    /// </summary>
    public delegate R MyFunc<out R>();
    public delegate R MyFunc<T1, out R>(T1 t1);
    public delegate R MyFunc<T1, T2, out R>(T1 t1, T2 t2);
    public delegate R MyFunc<T1, T2, T3, out R>(T1 t1, T2 t2, T3 t3);

    public delegate void MyClientThreadEventDelegate();

}
