/*
 * Attached properties that add two behaviours to a TextBlock: opening its text as a web address
 * when clicked, and setting its Text from a bound string. The link property's change callback
 * subscribes a static mouse-up handler. That handler parses the trimmed text as an absolute URI
 * and starts a process only for http and https addresses. The HtmlContent callback copies each new
 * value straight into Text.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

#pragma warning disable CA1707 // Identifiers should not contain underscores

namespace Utils.WPF {

	public class TextBlockBehaviours {

		/// <summary>
		/// No default is given in the metadata, so the value starts as false for Boolean and the
		/// callback runs only when it changes.
		/// </summary>
		public static readonly DependencyProperty OpenLinkInBrowserProperty =
			DependencyProperty.RegisterAttached( "OpenLinkInBrowser", typeof(Boolean), typeof(TextBlockBehaviours), new FrameworkPropertyMetadata( OnOpenLinkInBrowserPropertyChanged ) );

		public static bool GetOpenLinkInBrowser(DependencyObject x_Obj) {
			return (bool)x_Obj.GetValue( OpenLinkInBrowserProperty );
		}

		public static void SetOpenLinkInBrowser(DependencyObject x_Obj, bool x_Value) {
			x_Obj.SetValue( OpenLinkInBrowserProperty, x_Value );
		}

		/// <summary>
		/// Only TextBlock senders get the handler; each change of the value removes it and adds it
		/// back only when the value is true, so at most one handler is attached.
		/// </summary>
		public static void OnOpenLinkInBrowserPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			if( sender is TextBlock txt ) {
				txt.PreviewMouseUp -= txtOpenLinkInBrowser_PreviewMouseUp;
				if( (bool)e.NewValue ) {
					txt.PreviewMouseUp += txtOpenLinkInBrowser_PreviewMouseUp;
				}
			}
		}

		/// <summary>
		/// Only TextBlocks are ever subscribed, so the cast always yields the clicked TextBlock.
		/// </summary>
		private static void txtOpenLinkInBrowser_PreviewMouseUp(object sender, MouseButtonEventArgs e) {
			var txt = sender as TextBlock;

			// Trimming lets padded text still parse, and null Text makes TryCreate fail. Relative
			// text without a scheme, or a scheme such as ftp or mailto, is ignored.
			if( Uri.TryCreate( txt.Text?.Trim(), UriKind.Absolute, out var uri )
				&& ( uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps ) ) {
				Process.Start( uri.AbsoluteUri );
			}
		}

		public static readonly DependencyProperty HtmlContentProperty =
			DependencyProperty.RegisterAttached( "HtmlContent", typeof(string), typeof(TextBlockBehaviours), new FrameworkPropertyMetadata( OnHtmlContentChanged ) );

		public static string GetHtmlContent(DependencyObject x_Obj) {
			return (string)x_Obj.GetValue( HtmlContentProperty );
		}

		public static void SetHtmlContent(DependencyObject x_Obj, string x_Value) {
			x_Obj.SetValue( HtmlContentProperty, x_Value );
		}

		/// <summary>
		/// The string is placed in Text as plain text with no markup parsing, so tags appear
		/// literally.
		/// </summary>
		public static void OnHtmlContentChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			var htmlText = sender as TextBlock;

			htmlText.Text = e.NewValue as string;

		}

	}

}
