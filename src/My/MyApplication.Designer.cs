#pragma warning disable 1591

namespace DrataZa.My {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class MyComputer : global::Microsoft.VisualBasic.Devices.Computer {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        
        [global::System.STAThread()]
        internal static void Main(string[] args) {
            MyProject.Application.Run(args);
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm() {
            this.MainForm = MyProject.Forms.startupForm;
        }
    }
}

#pragma warning restore 1591
