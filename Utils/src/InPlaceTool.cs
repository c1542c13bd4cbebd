/*
 * A NativeWindow subclass whose WndProc hands every message unchanged to the base handler, keeping
 * default window processing.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Utils
{
    internal class InPlaceTool : NativeWindow 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public InPlaceTool()
        {
        }
    }
}
