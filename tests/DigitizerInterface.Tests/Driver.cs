using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono wants one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DigitizerInterface.Tests
{
	/// <summary>
	/// Shows MainFrm as Program does, with the stand-in tablet behind it, reaches its private
	/// controls by name and keeps the Debug lines that it writes.
	/// </summary>
	public sealed class Driver : TraceListener
	{
		public readonly MainFrm Form = new MainFrm();
		public readonly List<string> Lines = new List<string>();
		private readonly string penFile = Path.GetTempFileName();

		public Driver()
		{
			Debug.Listeners.Add(this);
			Form.Show();
			Application.DoEvents();
		}

		public T Find<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true)[0];
		}

		public void Click(string name)
		{
			Find<Button>(name).PerformClick();
		}

		/// <summary>Raises an event of a control as the system would, through its On method.</summary>
		public void Raise(object control, string method)
		{
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Enables the connected tablet (again) with these pen items, every packet passed on, and
		/// pumps the form's messages until the condition holds.
		/// </summary>
		public void Play(Func<bool> until, params string[] items)
		{
			TrackBar slider = Find<TrackBar>("sldGranularity");
			slider.Value = 1;
			Raise(slider, "OnScroll");
			File.WriteAllLines(penFile, items);
			Environment.SetEnvironmentVariable("VBTABLET_PACKETS", penFile);
			if (Find<Button>("Disable").Enabled)
				Click("Disable");
			Click("Enable");
			Pump(until);
		}

		public void Pump(Func<bool> until)
		{
			Stopwatch waited = Stopwatch.StartNew();
			while (!until() && waited.ElapsedMilliseconds < 10000)
				Application.DoEvents();
			Assert.True(until(), "the pen items were not played in time");
		}

		/// <summary>The colour on screen at a point of the control.</summary>
		public Color Pixel(Control control, int x, int y)
		{
			using (Bitmap shot = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(shot)) {
				g.CopyFromScreen(control.PointToScreen(new Point(x, y)), Point.Empty, shot.Size);
				return shot.GetPixel(0, 0);
			}
		}

		public override void Write(string message)
		{
		}

		public override void WriteLine(string message)
		{
			Lines.Add(message);
		}

		protected override void Dispose(bool disposing)
		{
			Debug.Listeners.Remove(this);
			Environment.SetEnvironmentVariable("VBTABLET_PACKETS", null);
			File.Delete(penFile);
			Form.Dispose();
			base.Dispose(disposing);
		}
	}
}
