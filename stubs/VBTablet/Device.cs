// Stand-in for the VBTablet Wintab wrapper and the tablet behind it: the one pen tablet it
// describes, with figures of the size of the tablet that MainFrm's title names.
using System;

namespace VBTablet
{
	public class Device
	{
		public readonly string Name = "Pen tablet";
		public readonly int MaxPktRate = 200;
		public readonly string PnPID = "TAB0001";
		public readonly Margins Margins = new Margins();
		public readonly Axis X = new Axis(0, 44704, 5080, "inches");
		public readonly Axis Y = new Axis(0, 27940, 5080, "inches");
		public readonly Axis Z = new Axis(0, 1023, 5080, "inches");
		public readonly Axis NormalPressure = new Axis(0, 2047, 0, "none");
		public readonly Axis TangentPressure = new Axis(0, 1023, 0, "none");
		public readonly Axis Azimuth = new Axis(0, 3599, 10, "degrees");
	}

	public class Margins
	{
		public int X { get { return 0; } }
		public int Y { get { return 0; } }
		public int Z { get { return 0; } }
	}

	public class Axis
	{
		public readonly int Resolution;
		public readonly string Units;
		private readonly int min;
		private readonly int max;

		internal Axis(int min, int max, int Resolution, string Units)
		{
			this.min = min;
			this.max = max;
			this.Resolution = Resolution;
			this.Units = Units;
		}

		/// <summary>The stand-in has one scale for each axis, so the flag changes nothing.</summary>
		public int get_Min(bool Raw)
		{
			return min;
		}

		public int get_Max(bool Raw)
		{
			return max;
		}

		/// <summary>Holds a value inside the axis's range, as the device reports no more.</summary>
		internal int Hold(int value)
		{
			return Math.Max(min, Math.Min(max, value));
		}

		/// <summary>Scales a value of this axis onto an output of that origin and extent.</summary>
		internal int Scale(int value, int origin, int extent)
		{
			return origin + (int)((long)(Hold(value) - min) * extent / (max - min));
		}
	}
}
