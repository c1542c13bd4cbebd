/*
 * A NativeWindow subclass that exposes a DeActivate event through custom add and remove accessors,
 * with m_deActivate as the handler field.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Utils
{
    internal class MessageTool : NativeWindow
    {
        private DeActivateEventHandler m_deActivate;

        public event DeActivateEventHandler DeActivate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
        {
            // Every message still reaches the base handler, so default processing is kept.
            base.WndProc(ref m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MessageTool()
        {
        }
    }
}
