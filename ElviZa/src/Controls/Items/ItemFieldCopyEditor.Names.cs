using System;
using System.Windows.Forms;

namespace ElviZa
{
    /// <summary>Preconditions as the older controls state them (ItemFieldCopyEditor.Init).</summary>
    public static class Requires
    {
        /// <summary>Throws with x_Message when x_Condition does not hold.</summary>
        public static void That(bool x_Condition, string x_Message)
        {
            if (!x_Condition)
                throw new InvalidOperationException(x_Message);
        }
    }

    /// <summary>The application's layout defaults the older designer code reads.</summary>
    public static class AppDefaults
    {
        public static class Data
        {
            /// <summary>The scaling the designers' sizes are given in: 0 leaves the laid-out sizes unscaled (an empty AutoScaleDimensions).</summary>
            public const float MainApplicationScaling = 0F;
        }
    }

    /// <summary>The auto-scale modes the older designer code names.</summary>
    public static class ElviZa_AutoScaleMode
    {
        public const AutoScaleMode Font = AutoScaleMode.Font;
    }
}
