using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

#pragma warning disable CA1707 // Identifiers should not contain underscores

namespace Utils.WPF {

	public class TextBoxBehaviours : ControlBehaviours {

		public static readonly DependencyProperty TripeClickSelectAllProperty =
			DependencyProperty.RegisterAttached( "TripleClickSelectAll", typeof(bool), typeof(TextBoxBehaviours), new PropertyMetadata( false, OnTripleClickSelectAllChanged ) );

		/// <summary>
		/// The handler is attached when the value becomes true and detached when it becomes
		/// false.
		/// </summary>
		private static void OnTripleClickSelectAllChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			if( sender is TextBox txt ) {
				txt.PreviewMouseLeftButtonDown -= txt_PreviewMouseLeftButtonDown;
				if( (bool)e.NewValue )
					txt.PreviewMouseLeftButtonDown += txt_PreviewMouseLeftButtonDown;
			}
		}

		private static void txt_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var txt = sender as TextBox;

			// Below three clicks an existing selection is left alone, so the click then reaches the TextBox normally.
			if( txt.SelectionLength > 0 && e.ClickCount <= 2 )
				return;

			// ClickCount counts successive clicks, so 3 or more selects everything; marking the
			// event handled keeps the TextBox from replacing that selection.
			if( e.ClickCount > 2 ) {
				txt.SelectAll();
				e.Handled = true;
			}
		}

		public static void SetTripleClickSelectAll(DependencyObject x_Obj, bool x_Value) {
			x_Obj.SetValue( TripeClickSelectAllProperty, x_Value );
		}

		public static bool GetTripleClickSelectAll(DependencyObject x_Obj) {
			return (bool)x_Obj.GetValue( TripeClickSelectAllProperty );
		}

	}

}
