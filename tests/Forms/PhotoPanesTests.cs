/*
 * Creates the program's DetailsPane by reflection and checks how it passes values between its
 * child controls and its own events. SetActionValues fills the photoActions control. A moved
 * trkGamma slider raises the pane's Action event with the pane as sender. UpdateMetadata followed
 * by Save writes the caption into the given photo and raises PhotoMetadataChanged with that photo.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Utils.Controls.PhotoListViewCtrl;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Item pictures: the photo details pane DetailsPane (program assembly, Xvfb) shows the adjustments its host
	/// sets, reports a moved slider as its own Action and a saved caption as PhotoMetadataChanged with the photo.
	/// </summary>
	public class PhotoPanesTests
	{
		[Fact]
		public void TheDetailsPaneForwardsAnAdjustmentAndASavedCaption()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			using (var pane = (UserControl)Activator.CreateInstance(program.GetType("ElviZa.Controls.Panes.DetailsPane", true)))
			{
				Type type = pane.GetType();
				// The values go to contrast, brightness, gamma and saturation, in that order.
				type.GetMethod("SetActionValues").Invoke(pane, new object[] { 10, 20, 30, 40 });
				var actions = (PhotoActions)type.GetField("photoActions", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pane);
				Assert.Equal(new[] { 10, 20, 30, 40 }, new[] { actions.Contrast, actions.Brightness, actions.Gamma, actions.Saturation });

				object sender = null;
				ActionEventArgs action = null;
				type.GetEvent("Action").AddEventHandler(pane, new ActionEventHandler((s, e) => { sender = s; action = e; }));
				((TrackBar)actions.Controls[0].Controls["trkGamma"]).Value = -5;
				// The event reaches the handler with the pane as sender, not the inner actions
				// control, named Gamma and carrying the slider's new value.
				Assert.Same(pane, sender);
				Assert.Equal("Gamma", action.Action);
				Assert.Equal(-5, action.Value);

				var photo = new Photo { Text = "alt" };
				Photo changed = null;
				type.GetEvent("PhotoMetadataChanged").AddEventHandler(pane, new PhotoMetadataChangedEventHandler((s, e) => changed = e.Photo));
				// Binds the photo that Save later writes the caption into.
				type.GetMethod("UpdateMetadata").Invoke(pane, new object[] { photo });
				var details = (Control)type.GetField("photoDetails", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pane);
				details.Controls["txtCaption"].Text = "neu";
				type.GetMethod("Save").Invoke(pane, null);
				// The event carries the same instance that was passed in, now with the new
				// caption.
				Assert.Same(photo, changed);
				Assert.Equal("neu", photo.Text);
			}
		}
	}
}
