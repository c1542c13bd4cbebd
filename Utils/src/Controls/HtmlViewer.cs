/*
 * Wraps a WebBrowser that fills the whole user control and adds keyboard handling to it. Every key
 * reaches webBrowser_PreviewKeyDown before the browser sees it. With Control held, C, X, V or A
 * runs the matching editing command on the loaded document. Without Control, a table key that is
 * also a letter or digit is raised again as KeyPress on this control, and Shift with Insert
 * pastes. LoadUrl and LoadHtml put content into the browser, and WebBrowserControl hands out the
 * browser itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Web;

namespace Utils.Controls
{
	public class HtmlViewer: System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Created and hooked to the key handler in InitializeComponent, so every method here needs
		/// the constructor to have run first.
		/// </summary>
		private System.Windows.Forms.WebBrowser webBrowser;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public HtmlViewer()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Each handled key sets IsInputKey, so the key is treated as ordinary input and is not
		/// taken by dialog-key processing.
		/// </summary>
		private void webBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Built anew on each key event; unchecked narrows every char to its low byte, so
			// entries are compared as values from 0 to 255.
			byte[] aKeys = unchecked(new byte[]{
										 (byte) '1', (byte) '2', (byte) '3', (byte) '4', (byte) '5', (byte) '6', (byte) '7', (byte) '8', (byte) '9', (byte) '0',
										 (byte) 'Q', (byte) 'W', (byte) 'E', (byte) 'R', (byte) 'T', (byte) 'Y', (byte) 'U', (byte) 'I', (byte) 'O', (byte) 'P',
										 (byte) 'A', (byte) 'S', (byte) 'D', (byte) 'F', (byte) 'G', (byte) 'H', (byte) 'J', (byte) 'K', (byte) 'L',
										 (byte) 'Z', (byte) 'X', (byte) 'C', (byte) 'V', (byte) 'B', (byte) 'N', (byte) 'M', (byte) 'ф', (byte) 'й', (byte) 'ц',
										 (byte) 'у', (byte) 'к', (byte) 'е', (byte) 'н', (byte) 'г', (byte) 'ш', (byte) 'щ', (byte) 'з', (byte) 'х', (byte) '\'',
										 (byte) 'ф', (byte) 'ы', (byte) 'в', (byte) 'а', (byte) 'п', (byte) 'р', (byte) 'о', (byte) 'л', (byte) 'д', (byte) 'ж', (byte) 'э',
										 (byte) 'я', (byte) 'ч', (byte) 'с', (byte) 'м', (byte) 'и', (byte) 'т', (byte) 'ь', (byte) 'б', (byte) 'ю', (byte) 'Ф', (byte) 'Й', (byte) 'Ц',
										 (byte) 'У', (byte) 'К', (byte) 'Е', (byte) 'Н', (byte) 'Г', (byte) 'Ш', (byte) 'Щ', (byte) 'З', (byte) 'Х', (byte) '"',
										 (byte) 'Ф', (byte) 'Ы', (byte) 'В', (byte) 'А', (byte) 'П', (byte) 'Р', (byte) 'О', (byte) 'Л', (byte) 'Д', (byte) 'Ж', (byte) 'Э',
										 (byte) 'Я', (byte) 'Ч', (byte) 'С', (byte) 'М', (byte) 'И', (byte) 'Т', (byte) 'Ь', (byte) 'Б', (byte) 'Ю'
			});

			if((e.Modifiers & System.Windows.Forms.Keys.Control) != 0)
			{
				// The char case labels widen back to int, so a KeyValue of 67 matches Keys.C,
				// whose value is 67.
				switch(e.KeyValue)
				{
					case (char) System.Windows.Forms.Keys.C:
						webBrowser.Document.ExecCommand("Copy", false, null);
						e.IsInputKey = true;
						break;

					case (char) System.Windows.Forms.Keys.X:
						webBrowser.Document.ExecCommand("Cut", false, null);
						e.IsInputKey = true;
						break;

					case (char) System.Windows.Forms.Keys.V:
						webBrowser.Document.ExecCommand("Paste", false, null);
						e.IsInputKey = true;
						break;

					case (char) System.Windows.Forms.Keys.A:
						webBrowser.Document.ExecCommand("SelectAll", false, null);
						e.IsInputKey = true;
						break;
				}
			}
			else
			{
				// Without Control, a letter or digit key found in the table is raised as a key press
				// on this control.
				bool bFound = false;
				for(int i = 0; i < aKeys.Length; i++)
				{
					if((int) aKeys[i] == e.KeyValue)
					{
						bFound = true;
						break;
					}
				}

				// Both tests must pass; for example, KeyValue 65 matches 'A' in the table and 'A'
				// is a letter, so KeyPress is raised with 'A'.
				if(bFound && char.IsLetterOrDigit((char) e.KeyValue))
				{
					e.IsInputKey = true;
					// Raises this control's own KeyPress event, with this control as sender rather
					// than the browser.
					base.OnKeyPress(new KeyPressEventArgs((char) e.KeyValue));
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.Insert && (e.Modifiers & System.Windows.Forms.Keys.Control) == 0 && (e.Modifiers & System.Windows.Forms.Keys.Shift) != 0)
				{
					// Insert is neither a letter nor a digit, so Shift+Insert falls past the first
					// test and reaches this paste.
					webBrowser.Document.ExecCommand("Paste", false, null);
					e.IsInputKey = true;
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.C && (e.Modifiers & System.Windows.Forms.Keys.Control) == 0 && (e.Modifiers & System.Windows.Forms.Keys.Shift) != 0)
				{
					webBrowser.Document.ExecCommand("Copy", false, null);
					e.IsInputKey = true;
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.X && (e.Modifiers & System.Windows.Forms.Keys.Control) == 0 && (e.Modifiers & System.Windows.Forms.Keys.Shift) != 0)
				{
					webBrowser.Document.ExecCommand("Cut", false, null);
					e.IsInputKey = true;
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here; the browser is a child control and is
			// disposed by the base class along with the other child controls.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// webBrowser
			// 
			this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new System.Drawing.Size(288, 240);
			this.webBrowser.TabIndex = 0;
			this.webBrowser.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser_PreviewKeyDown);
			// 
			// HtmlViewer
			// 
			this.Controls.Add(this.webBrowser);
			this.Name = "HtmlViewer";
			this.Size = new System.Drawing.Size(288, 240);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The string must be an absolute URI; new Uri throws before any navigation for a relative,
		/// malformed or null value.
		/// </summary>
		public void LoadUrl(string x_sUrl)
		{
			webBrowser.Navigate(new Uri(x_sUrl));
		}

		/// <summary>
		/// Goes to a blank page first, then hands the markup to the browser as its document text.
		/// </summary>
		public void LoadHtml(string x_Html)
		{
			webBrowser.Navigate("about:blank");
			webBrowser.DocumentText = x_Html;
		}

		public System.Windows.Forms.WebBrowser WebBrowserControl
		{
			get { return webBrowser; }
		}
	}
}
