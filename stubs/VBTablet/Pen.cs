// Stand-in for the VBTablet Wintab wrapper and the tablet behind it: the pen. There is no pen
// here, so it plays back the text file named by VBTABLET_PACKETS (its format is in README.md),
// one item a tick of a Windows Forms timer, so that its events come on the UI thread.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace VBTablet
{
	internal class Pen
	{
		internal bool InProximity;
		private readonly Tablet tablet;
		private readonly Timer timer = new Timer();
		private readonly Stopwatch sinceEnabled = new Stopwatch();
		private Context context;
		private string[] items;
		private int next;
		private int serial;
		private int lastCursor;

		internal Pen(Tablet tablet)
		{
			this.tablet = tablet;
			timer.Interval = Math.Max(1, 1000 / tablet.Device.MaxPktRate);
			timer.Tick += Tick;
		}

		/// <summary>
		/// Plays the file from the top into the context; with no file named the pen is quiet.
		/// </summary>
		internal void Play(Context context)
		{
			Stop();
			string path = Environment.GetEnvironmentVariable("VBTABLET_PACKETS");
			if (string.IsNullOrEmpty(path))
				return;
			items = Array.FindAll(File.ReadAllLines(path), l => l.Trim().Length > 0 && !l.Trim().StartsWith("#"));
			this.context = context;
			next = 0;
			serial = 0;
			lastCursor = -1;
			sinceEnabled.Restart();
			timer.Start();
		}

		internal void Stop()
		{
			timer.Stop();
			InProximity = false;
		}

		private void Tick(object sender, EventArgs e)
		{
			if (next == items.Length) {
				timer.Stop();
				return;
			}
			string[] item = items[next++].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (item[0] == "in" || item[0] == "out") {
				InProximity = item[0] == "in";
				tablet.RaiseProximity(context, InProximity, true);
			} else if (item[0] == "info") {
				tablet.RaiseInfo(item[1], item[2]);
			} else {
				Packet(Array.ConvertAll(item, int.Parse));
			}
		}

		/// <summary>
		/// p holds CURSOR X Y Z BUTTONS PRESSURE TANGENT AZIMUTH ALTITUDE TWIST PITCH ROLL YAW.
		/// </summary>
		private void Packet(int[] p)
		{
			Device device = tablet.Device;
			p[1] = device.X.Scale(p[1], context.OutputOriginX, context.OutputExtentX);
			p[2] = device.Y.Scale(p[2], context.OutputOriginY, context.OutputExtentY);
			p[3] = device.Z.Hold(p[3]);
			p[5] = device.NormalPressure.Hold(p[5]);
			p[6] = device.TangentPressure.Hold(p[6]);
			p[7] = device.Azimuth.Hold(p[7]);
			serial++;
			// An eraser end, in Wacom's numbering of cursors.
			context.CursorIsInverted = p[0] % 3 == 2;
			if (p[0] != lastCursor) {
				lastCursor = p[0];
				tablet.RaiseCursorChange(context);
			}
			if (tablet.PktGranularity <= 1 || serial % tablet.PktGranularity == 0)
				tablet.RaisePacket(context, p, serial, (int)sinceEnabled.ElapsedMilliseconds);
		}
	}
}
