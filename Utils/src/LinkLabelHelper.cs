/*
 * Static helpers that each take a LinkLabel and text to add to it; AddLink also takes an object
 * for the link's data and the x_AsLink flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Utils
{
    public class LinkLabelHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LinkLabelHelper()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddLinkText( LinkLabel x_Lnk, String x_Text )
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddLink( LinkLabel x_Lnk, String x_Text, Object x_LinkData, bool x_AsLink )
        {
        }
    }
}
