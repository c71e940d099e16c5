/*
 * Exposes the application, computer, user, forms and web-service objects as static properties,
 * each held by a ThreadSafeObjectProvider that builds one instance per thread on first read.
 * MyForms hands out the DiceGame form that MyApplication.OnCreateMainForm uses as the main form.
 * Reading that property builds a new form when none exists or the old one was disposed, and
 * setting it to null disposes it. Form creation records each type under construction in a
 * per-thread table, so a form whose construction reads its own property again fails with an
 * exception instead of recursing.
 */
namespace Dice.My
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.CodeDom.Compiler.GeneratedCode("MyTemplate", "11.0.0.0")]
    internal sealed partial class MyProject
    {
        [global::System.ComponentModel.Design.HelpKeyword("My.Computer")]
        internal static MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();

        [global::System.ComponentModel.Design.HelpKeyword("My.Application")]
        internal static global::Dice.My.MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                // Because the provider keeps one instance per thread, a read from a thread other
                // than the one that started the application gets a separate, newly built
                // MyApplication.
                return m_AppObjectProvider.GetInstance;
            }
        }

        private static readonly ThreadSafeObjectProvider<global::Dice.My.MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<global::Dice.My.MyApplication>();

        [global::System.ComponentModel.Design.HelpKeyword("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();

        [global::System.ComponentModel.Design.HelpKeyword("My.Forms")]
        internal static MyForms Forms
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();

        [global::System.ComponentModel.Design.HelpKeyword("My.WebServices")]
        internal static MyWebServices WebServices
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed partial class MyForms
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override bool Equals(object o)
            {
                // GetObjectValue passes a copy for a boxed value type and the object itself
                // otherwise, and Object.Equals then compares references.
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            internal new global::System.Type GetType()
            {
                return typeof(MyForms);
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override string ToString()
            {
                return base.ToString();
            }

            [System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                // Used inside the exception filter below: it records the exception as the current
                // project error and always returns true, so whether the catch runs depends only on
                // InnerException being present.
                bool SetProjectError(global::System.Exception exception)
                {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exception);
                    return true;
                }

                // A live instance is returned unchanged; null, or a disposed form such as one the
                // user has closed, leads to a new one.
                if (Instance is null || Instance.IsDisposed)
                {
                    if (m_FormBeingCreated is not null)
                    {
                        // The type is still in the table only while its own constructor is running
                        // on this thread, so a nested read of the same form property lands here.
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                            throw new global::System.InvalidOperationException(Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                    }
                    else
                    {
                        m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }

                    // Registered before construction and removed in the finally block, so a
                    // constructor that throws does not block later attempts.
                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        return new T();
                    }
                    catch (global::System.Reflection.TargetInvocationException ex) when (SetProjectError(ex) && ex.InnerException is not null)
                    {
                        // A TargetInvocationException with an inner exception is rethrown as an
                        // InvalidOperationException carrying that inner exception and its message;
                        // other exceptions pass through untouched.
                        string Msg = Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message);
                        throw new global::System.InvalidOperationException(Msg, ex.InnerException);
                    }
                    finally
                    {
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }

                return Instance;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                // Taking the field by ref lets it be cleared, so the next read of the form
                // property builds a fresh instance.
                instance.Dispose();
                instance = null;
            }

            /// <summary>
            /// Thread-static, so each thread tracks its own forms under construction and creates
            /// its table on first use.
            /// </summary>
            [global::System.ThreadStatic()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public MyForms() : base()
            {
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public DiceGame m_DiceGame;

            public DiceGame DiceGame
            {
                [System.Diagnostics.DebuggerHidden()]
                get
                {
                    // Writing the result back keeps the same instance for later reads until it is
                    // disposed or cleared.
                    m_DiceGame = Create__Instance__(m_DiceGame);
                    return m_DiceGame;
                }

                [System.Diagnostics.DebuggerHidden()]
                set
                {
                    // Assigning the current instance, including null when none exists, does
                    // nothing, so Dispose__Instance__ is never called on a null field.
                    if (ReferenceEquals(value, m_DiceGame))
                        return;
                    // Any other non-null value is rejected; the only accepted change is null,
                    // which disposes the form.
                    if (value is not null)
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_DiceGame);
                }
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        internal sealed partial class ThreadSafeObjectProvider<T> where T : new()
        {
            /// <summary>
            /// A thread-static field in a generic class gives every closed type T its own slot on
            /// every thread, so each provider hands out one instance per thread.
            /// </summary>
            [global::System.ThreadStatic()]
            private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHidden()]
                get
                {
                    // No lock is taken because each thread only touches its own slot; the first
                    // read on a thread constructs the instance.
                    if (m_ThreadStaticValue == null)
                        m_ThreadStaticValue = new T();
                    return m_ThreadStaticValue;
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public ThreadSafeObjectProvider() : base()
            {
            }
        }
    }
}
