// Stand-in for the VBTablet Wintab wrapper and the tablet behind it, written from MainFrm's calls
// alone: neither the wrapper, nor the Wintab driver, nor a tablet can be had here. It keeps real
// contexts and counts its status from them; the pen is a text file that it plays back (see README.md).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VBTablet
{
	public class Tablet
	{
		public delegate void ContextClosedEventHandler(ref int Status, ref IntPtr ContextHandle, ref string ContextName);
		public delegate void ContextOpenedEventHandler(ref int Status, ref IntPtr ContextHandle, ref string ContextName);
		public delegate void ContextRepositionedEventHandler(ref int OnTop, ref IntPtr ContextHandle, ref string ContextName);
		public delegate void ContextUpdatedEventHandler(ref int Status, ref IntPtr ContextHandle, ref string ContextName);
		public delegate void CursorChangeEventHandler(ref IntPtr ContextHandle, ref string ContextName);
		public delegate void InfoChangeEventHandler(ref IntPtr ManagerHandle, ref string InfoCategory, ref string InfoIndex);
		public delegate void ProximityChangeEventHandler(ref bool IsInContext, ref bool IsPhysical, ref IntPtr ContextHandle, ref string ContextName);
		public delegate void PacketArrivalEventHandler(ref IntPtr ContextHandle, ref int Cursor, ref int X, ref int Y, ref int Z, ref int Buttons, ref int Pressure, ref int TangentPressure, ref int Azimuth, ref int Altitude, ref int Twist, ref int Pitch, ref int Roll, ref int Yaw, ref int PacketSerial, ref int PacketTime);

		public event ContextClosedEventHandler ContextClosed;
		public event ContextOpenedEventHandler ContextOpened;
		public event ContextRepositionedEventHandler ContextRepositioned;
		public event ContextUpdatedEventHandler ContextUpdated;
		public event CursorChangeEventHandler CursorChange;
		public event InfoChangeEventHandler InfoChange;
		public event ProximityChangeEventHandler ProximityChange;
		public event PacketArrivalEventHandler PacketArrival;

		public bool UnavailableIsError;
		public IntPtr hWnd;
		public short PktGranularity;
		public readonly Device Device = new Device();
		public readonly Extension Extension = new Extension();
		public readonly Status Status;
		/// <summary>The selected context; the default one until SelectContext names another.</summary>
		public Context Context { get; private set; }
		// The default context first, then the ones added by name.
		internal readonly List<Context> Contexts = new List<Context>();
		private int lastHandle;
		internal readonly Pen Pen;

		public Tablet()
		{
			Status = new Status(this);
			Pen = new Pen(this);
			Context = new Context(this, "");
			Context.Options.IsSystemCtx = true;
			Context.OutputExtentX = Screen.PrimaryScreen.Bounds.Width;
			Context.OutputExtentY = Screen.PrimaryScreen.Bounds.Height;
			Contexts.Add(Context);
		}

		/// <summary>
		/// Opens the selected context when set to true, and closes it when set to false.
		/// </summary>
		public bool Connected
		{
			get { return Context.hCtx != IntPtr.Zero; }
			set
			{
				if (value == Connected)
					return;
				int status;
				IntPtr handle;
				string name = Context.Name;
				if (value) {
					Context.hCtx = new IntPtr(++lastHandle);
					Context.OnTop = true;
					status = Context.StatusFlags;
					handle = Context.hCtx;
					if (ContextOpened != null)
						ContextOpened(ref status, ref handle, ref name);
				} else {
					Pen.Stop();
					status = Context.StatusFlags;
					handle = Context.hCtx;
					Context.hCtx = IntPtr.Zero;
					if (ContextClosed != null)
						ContextClosed(ref status, ref handle, ref name);
				}
			}
		}

		/// <summary>
		/// Makes a context of that name with the default context's settings.
		/// </summary>
		public void AddContext(string Name, ref bool Available)
		{
			Context context = new Context(this, Name);
			context.CopySettings(Contexts[0]);
			Contexts.Add(context);
			Available = true;
		}

		public void SelectContext(ref string Name)
		{
			string name = Name;
			Context = Contexts.Find(c => c.Name == name);
		}

		public void RemoveContext(ref string Name)
		{
			string name = Name;
			Contexts.RemoveAll(c => c.Name == name);
			Context = Contexts[0];
		}

		internal void RaiseUpdated(Context context)
		{
			int status = context.StatusFlags;
			IntPtr handle = context.hCtx;
			string name = context.Name;
			if (ContextUpdated != null)
				ContextUpdated(ref status, ref handle, ref name);
		}

		internal void RaiseRepositioned(Context context)
		{
			int onTop = context.OnTop ? 1 : 0;
			IntPtr handle = context.hCtx;
			string name = context.Name;
			if (ContextRepositioned != null)
				ContextRepositioned(ref onTop, ref handle, ref name);
			if (Pen.InProximity)
				RaiseProximity(context, context.OnTop, false);
		}

		internal void RaiseProximity(Context context, bool IsInContext, bool IsPhysical)
		{
			IntPtr handle = context.hCtx;
			string name = context.Name;
			if (ProximityChange != null)
				ProximityChange(ref IsInContext, ref IsPhysical, ref handle, ref name);
		}

		internal void RaiseInfo(string InfoCategory, string InfoIndex)
		{
			// The program opens no manager handle.
			IntPtr manager = IntPtr.Zero;
			if (InfoChange != null)
				InfoChange(ref manager, ref InfoCategory, ref InfoIndex);
		}

		internal void RaiseCursorChange(Context context)
		{
			IntPtr handle = context.hCtx;
			string name = context.Name;
			if (CursorChange != null)
				CursorChange(ref handle, ref name);
		}

		internal void RaisePacket(Context context, int[] p, int PacketSerial, int PacketTime)
		{
			IntPtr handle = context.hCtx;
			if (PacketArrival != null)
				PacketArrival(ref handle, ref p[0], ref p[1], ref p[2], ref p[3], ref p[4], ref p[5], ref p[6], ref p[7], ref p[8], ref p[9], ref p[10], ref p[11], ref p[12], ref PacketSerial, ref PacketTime);
		}
	}

	public class Status
	{
		private readonly Tablet tablet;

		internal Status(Tablet tablet)
		{
			this.tablet = tablet;
		}

		public int OpenContexts
		{
			get { return tablet.Contexts.FindAll(c => c.hCtx != IntPtr.Zero).Count; }
		}

		public int OpenSysContexts
		{
			get { return tablet.Contexts.FindAll(c => c.hCtx != IntPtr.Zero && c.Options.IsSystemCtx).Count; }
		}

		public int MaxCurrentPktRate
		{
			get { return OpenContexts > 0 ? tablet.Device.MaxPktRate : 0; }
		}

		// The program opens no manager handle.
		public int OpenMgrHandles
		{
			get { return 0; }
		}
	}

	/// <summary>
	/// The stand-in tablet has no extension: its ID, sizes and mask are all 0.
	/// </summary>
	public class Extension
	{
		public int ID { get { return 0; } }
		public int AbsoluteSize { get { return 0; } }
		public int RelativeSize { get { return 0; } }
		public readonly ExtensionMask OrMask = new ExtensionMask();
	}

	public class ExtensionMask
	{
		public int MaskValue { get { return 0; } }
	}
}
