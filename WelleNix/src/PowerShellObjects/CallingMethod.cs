using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace WelleNix.PowerShellObjects {
    /// <summary>
    /// Names the method that called the logger, read from the call stack; the int constructor
    /// skips that many further frames.
    /// </summary>
    public class CallingMethod {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CallingMethod() { this.Read(2); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CallingMethod(int skipFrames) { this.Read(2 + skipFrames); }

        // frame 0 is Read, frame 1 the constructor, frame 2 the method that created this object
        private void Read(int index) {
            StackTrace trace = new StackTrace(true);
            StackFrame frame = trace.GetFrame(Math.Min(index, trace.FrameCount - 1));
            MethodBase method = frame == null ? null : frame.GetMethod();
            if (method != null) {
                string typeName = method.DeclaringType == null ? "" : method.DeclaringType.FullName + ".";
                this.Text = typeName + method.Name;
                this.MethodNameFull = typeName + method.ToString();
                this.FileName = frame.GetFileName();
                this.LineNumber = frame.GetFileLineNumber();
            }
        }

        public string Text { get; set; }
        public int LineNumber { get; set; }
        public string FileName { get; set; }
        public string MethodNameFull { get; set; }
    }
}
