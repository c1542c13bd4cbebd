/*
 * Numeric editor whose value can be read and written as decimal, double or int. Each setter clamps
 * the value into the current Minimum to Maximum range, and float-typed range and step properties
 * map onto the base decimal ones. Every change of Value is also reported through
 * DoubleValueChanged.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// Numeric editor of the settings screens: its value as decimal, double or int, its range and step as
    /// the designer sets them (MinValue, MaxValue, Increment).
    /// </summary>
    public class NumericEditor : UltraNumericEditor
    {
        public event EventHandler DoubleValueChanged;

        AppearanceBase _Appearance;
        UIElementBorderStyle _BorderStyle;

        public NumericEditor()
        {
            // The starting range is 0 to int.MaxValue, so negative entries are clamped to 0 unless
            // MinValue is lowered.
            Minimum = 0;
            Maximum = int.MaxValue;
        }

        public AppearanceBase Appearance { get { return _Appearance ?? (_Appearance = AppearanceBase.Attach(this, new Infragistics.Win.Appearance())); } set { _Appearance = AppearanceBase.Attach(this, value); } }

        public AppearanceBase EditorAppearance { get { return Appearance; } set { Appearance = value; } }

        /// <summary>
        /// Any style other than None maps to a single-line border on the base control.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get { return _BorderStyle; } set { _BorderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }

        /// <summary>Shows the value with its decimal places (else as whole number).</summary>
        public bool DecimalDisplay { get; set; }

        public float MinValue { get { return (float)Minimum; } set { Minimum = (decimal)value; } }

        public float MaxValue { get { return (float)Maximum; } set { Maximum = (decimal)value; } }

        public new float Increment { get { return (float)base.Increment; } set { base.Increment = (decimal)value; } }

        /// <summary>
        /// The cast to decimal throws OverflowException for NaN or for values beyond decimal's
        /// range, before the clamp is reached.
        /// </summary>
        public double DoubleValue { get { return (double)Value; } set { Value = Clamp((decimal)value); } }

        /// <summary>
        /// Reading truncates toward zero, so a value of 2.7 gives 2.
        /// </summary>
        public int IntValue { get { return (int)Value; } set { Value = Clamp(value); } }

        public decimal MoneyValue { get { return Value; } set { Value = Clamp(value); } }

        /// <summary>
        /// With a range of 0 to 100, for example, 150 becomes 100 and -5 becomes 0.
        /// </summary>
        decimal Clamp(decimal x_Value)
        {
            return Math.Min(Maximum, Math.Max(Minimum, x_Value));
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            DoubleValueChanged?.Invoke(this, e);
        }
    }
}
