using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DigitizerInterface.Tests
{
	public class TabletTests
	{
		/// <summary>
		/// The default context's output extent is the primary screen's size, so these are the bars'
		/// expected maxima outside digitise mode.
		/// </summary>
		private static readonly int ScreenWidth = Screen.PrimaryScreen.Bounds.Width;
		private static readonly int ScreenHeight = Screen.PrimaryScreen.Bounds.Height;

		[Fact]
		public void StartSizesTheBarsFromTheDefaultContext()
		{
			using (Driver d = new Driver()) {
				// Without connecting, the bars take their maxima from the default context: the
				// screen size for X and Y, and 2047, the normal pressure axis maximum, for
				// pressure.
				Assert.Equal(2, d.Find<TrackBar>("sldGranularity").Value);
				Assert.Equal(ScreenWidth, d.Find<ProgressBar>("prgX").Maximum);
				Assert.Equal(ScreenHeight, d.Find<ProgressBar>("prgY").Maximum);
				Assert.Equal(2047, d.Find<ProgressBar>("prgPressure").Maximum);
			}
		}

		[Fact]
		public void ConnectShowsTheDeviceAndOpensOneContext()
		{
			using (Driver d = new Driver()) {
				d.Click("Connect");
				// The context opened on Connect copies the default context's settings, IsSystemCtx
				// included, so it counts as both an open context and an open system context; the
				// rate reads 200 only while some context is open.
				Assert.Equal("X capabilities (Min, Max, Resolution, Units): 0, 44704 ,5080 ,inches", d.Find<Label>("lblDeviceX").Text);
				Assert.Equal("Normal Pressure (Min, Max, Resolution, Units): 0, 2047 , 0 , none", d.Find<Label>("lblDeviceNormalPressure").Text);
				Assert.Equal("Number of Contexts open : 1", d.Find<Label>("lblStatusContexts").Text);
				Assert.Equal("Number of System Contexts open : 1", d.Find<Label>("lblStatusSysContexts").Text);
				Assert.Equal("Maximum Packet Rate in use (packets/sec): 200", d.Find<Label>("lblStatusMaxRate").Text);
				Assert.Equal("Extension ID: 0", d.Find<Label>("lblExtensionTag").Text);
				Assert.False(d.Find<Button>("Connect").Enabled);
				Assert.True(d.Find<Button>("Disconnect").Enabled && d.Find<Button>("Enable").Enabled && d.Find<CheckBox>("chkDigitise").Enabled);
				Assert.Equal(32, d.Form.Digitizer.Context.QueueSize);
			}
		}

		[Fact]
		public void EnableAndDisableSwitchTheReadoutsAndTheContext()
		{
			using (Driver d = new Driver()) {
				d.Click("Connect");
				d.Click("Enable");
				Assert.True(d.Find<Label>("lblYaw").Enabled && d.Find<ProgressBar>("prgTangentPressure").Enabled);
				Assert.True(d.Form.Digitizer.Context.Enabled && d.Form.Digitizer.Context.TrackingMode);
				d.Click("Disable");
				Assert.False(d.Find<Label>("lblYaw").Enabled || d.Find<ProgressBar>("prgTangentPressure").Enabled);
				Assert.False(d.Form.Digitizer.Context.Enabled);
				Assert.True(d.Find<Button>("Enable").Enabled);
			}
		}

		[Fact]
		public void DisconnectClosesAndRemovesTheContextAlsoWhenEnabledInDigitiseMode()
		{
			using (Driver d = new Driver()) {
				d.Click("Connect");
				d.Click("Disconnect");
				Assert.Equal(0, d.Form.Digitizer.Status.OpenContexts);
				d.Click("Connect");
				d.Click("Enable");
				d.Find<CheckBox>("chkDigitise").Checked = true;
				VBTablet.Context context = d.Form.Digitizer.Context;
				d.Click("Disconnect");
				Assert.Equal(IntPtr.Zero, context.hCtx);
				Assert.False(context.Enabled);
				// Removing the named context makes the tablet select the default context again, so
				// the context held above is no longer the selected one.
				Assert.NotSame(context, d.Form.Digitizer.Context);
				Assert.Equal(0, d.Form.Digitizer.Status.OpenContexts);
				Assert.True(d.Find<Button>("Connect").Enabled);
				Assert.False(d.Find<Button>("Enable").Enabled || d.Find<Button>("Disable").Enabled);
				Assert.False(d.Find<CheckBox>("chkDigitise").Checked || d.Find<CheckBox>("chkDigitise").Enabled);
				Assert.False(d.Find<Label>("lblX").Enabled);
			}
		}

		[Fact]
		public void DigitiseModeMapsTheContextOntoTheDrawingBoxAndBack()
		{
			using (Driver d = new Driver()) {
				d.Click("Connect");
				VBTablet.Context context = d.Form.Digitizer.Context;
				PictureBox box = d.Find<PictureBox>("picDraw");
				d.Find<CheckBox>("chkDigitise").Checked = true;
				// Digitise mode turns the context into a non-system one whose output spans the
				// drawing box, and the X and Y bars follow; unchecking restores the screen
				// extents.
				Assert.False(context.Options.IsSystemCtx);
				Assert.Equal(new[] { box.Width, box.Height }, new[] { context.OutputExtentX, context.OutputExtentY });
				Assert.Equal(new[] { box.Width, box.Height }, new[] { d.Find<ProgressBar>("prgX").Maximum, d.Find<ProgressBar>("prgY").Maximum });
				d.Find<CheckBox>("chkDigitise").Checked = false;
				Assert.True(context.Options.IsSystemCtx);
				Assert.Equal(new[] { ScreenWidth, ScreenHeight }, new[] { context.OutputExtentX, context.OutputExtentY });
				Assert.Equal(new[] { ScreenWidth, ScreenHeight }, new[] { d.Find<ProgressBar>("prgX").Maximum, d.Find<ProgressBar>("prgY").Maximum });
			}
		}

		[Fact]
		public void MovingTheSliderSetsTheGranularity()
		{
			using (Driver d = new Driver()) {
				TrackBar slider = d.Find<TrackBar>("sldGranularity");
				slider.Value = 7;
				d.Raise(slider, "OnScroll");
				// The pen then passes on only packets whose serial is a multiple of 7.
				Assert.Equal(7, d.Form.Digitizer.PktGranularity);
			}
		}

		[Fact]
		public void FocusRepositionsTheContextOnlyOnceConnected()
		{
			using (Driver d = new Driver()) {
				d.Raise(d.Form, "OnActivated");
				d.Raise(d.Form, "OnDeactivate");
				d.Click("Connect");
				d.Raise(d.Form, "OnActivated");
				d.Raise(d.Form, "OnDeactivate");
				// Only the two repositions after Connect are traced; ontop reads 1 on activation
				// and 0 on deactivation.
				Assert.Equal(new[] { "Context ContextName = FirstContext repositioned - ontop = 1", "Context ContextName = FirstContext repositioned - ontop = 0" }, d.Lines.Where(l => l.Contains("repositioned")));
				// A tablet object that failed to load leaves Digitizer null: focus changes then do nothing.
				d.Form.Digitizer = null;
				d.Raise(d.Form, "OnActivated");
				d.Raise(d.Form, "OnDeactivate");
			}
		}

		[Fact]
		public void ContextEventsAreTraced()
		{
			using (Driver d = new Driver()) {
				d.Click("Connect");
				d.Find<CheckBox>("chkDigitise").Checked = true;
				d.Click("Disconnect");
				// Status 5 is 1 for disabled plus 4 for on top, since the context opens on top and
				// is never enabled. Checking Digitise while it is open raises the update, and the
				// close reports the flags taken before the handle is cleared.
				Assert.Equal(new[] {
					"Context ContextName = FirstContextOpened - status = 5",
					"Context ContextName =  FirstContext updated - status = 5",
					"Context ContextName = FirstContextclosed - status = 5"
				}, d.Lines.Where(l => l.StartsWith("Context ContextName")));
			}
		}
	}
}
