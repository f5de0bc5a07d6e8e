#pragma warning disable 1591

using System;
using System.Collections;
using Microsoft.VisualBasic.CompilerServices;

namespace DrataZa.My {
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    [Microsoft.VisualBasic.HideModuleName()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    internal sealed class MyProject {
        
        private static readonly MyProject.ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<MyComputer>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer {
            [global::System.Diagnostics.DebuggerHidden()]
            get {
                return m_ComputerObjectProvider.GetInstance;
            }
        }
        
        private static readonly MyProject.ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new MyProject.ThreadSafeObjectProvider<MyApplication>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static MyApplication Application {
            [global::System.Diagnostics.DebuggerHidden()]
            get {
                return m_AppObjectProvider.GetInstance;
            }
        }
        
        private static readonly MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User {
            [global::System.Diagnostics.DebuggerHidden()]
            get {
                return m_UserObjectProvider.GetInstance;
            }
        }
        
        private static MyProject.ThreadSafeObjectProvider<MyProject.MyForms> m_MyFormsObjectProvider = new MyProject.ThreadSafeObjectProvider<MyProject.MyForms>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static MyProject.MyForms Forms {
            [global::System.Diagnostics.DebuggerHidden()]
            get {
                return MyProject.m_MyFormsObjectProvider.GetInstance;
            }
        }
        
        private static readonly MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices> m_MyWebServicesObjectProvider = new MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static MyProject.MyWebServices WebServices {
            [global::System.Diagnostics.DebuggerHidden()]
            get {
                return MyProject.m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyForms {
            
            [global::System.ThreadStatic()]
            private static Hashtable m_FormBeingCreated;
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public DrataZa.startupForm m_startupForm;

            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                if (Instance is null || Instance.IsDisposed)
                {
                    if (m_FormBeingCreated is object)
                    {
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            throw new InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                        }
                    }
                    else
                    {
                        m_FormBeingCreated = new Hashtable();
                    }

                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        return new T();
                    }
                    catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException is object)
                    {
                        ProjectData.SetProjectError(ex);
                        throw new InvalidOperationException(Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message), ex.InnerException);
                    }
                    finally
                    {
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                else
                {
                    return Instance;
                }
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                instance.Dispose();
                instance = null;
            }
            
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms() {
            }
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new Type GetType() {
                return typeof(MyProject.MyForms);
            }
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }

            public DrataZa.startupForm startupForm
            {
                get
                {
                    m_startupForm = Create__Instance__(m_startupForm);
                    return m_startupForm;
                }

                set
                {
                    if (ReferenceEquals(value, m_startupForm))
                        return;
                    if (value is object)
                    {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }

                    this.Dispose__Instance__(ref m_startupForm);
                }
            }
        }
        
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyWebServices {
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override bool Equals(object o) {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            internal new Type GetType() {
                return typeof(MyProject.MyWebServices);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override string ToString() {
                return base.ToString();
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                if (instance == null)
                {
                    return new T();
                }
                else
                {
                    return instance;
                }
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                instance = default;
            }
            
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices() {
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {
            
            [global::System.ThreadStaticAttribute()]
            private static T m_ThreadStaticValue;

            internal T GetInstance {
                [global::System.Diagnostics.DebuggerHidden()]
                get {
                    if ((m_ThreadStaticValue == null)) {
                        m_ThreadStaticValue = new T();
                    }
                    return m_ThreadStaticValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider() {
            }
        }
    }
}

#pragma warning restore 1591
