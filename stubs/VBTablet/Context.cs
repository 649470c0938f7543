// Stand-in for the VBTablet Wintab wrapper and the tablet behind it: a tablet context, with the
// members that MainFrm calls.
using System;

namespace VBTablet
{
	public class Context
	{
		public int OutputOriginX;
		public int OutputOriginY;
		public int OutputExtentX;
		public int OutputExtentY;
		/// <summary>Zero while the context is closed.</summary>
		public IntPtr hCtx;
		public int QueueSize;
		public bool TrackingMode;
		/// <summary>True while the cursor is an eraser end.</summary>
		public bool CursorIsInverted;
		public readonly Options Options = new Options();
		internal readonly string Name;
		internal bool OnTop;
		private readonly Tablet tablet;
		private bool enabled;

		internal Context(Tablet tablet, string Name)
		{
			this.tablet = tablet;
			this.Name = Name;
		}

		internal void CopySettings(Context from)
		{
			OutputOriginX = from.OutputOriginX;
			OutputOriginY = from.OutputOriginY;
			OutputExtentX = from.OutputExtentX;
			OutputExtentY = from.OutputExtentY;
			QueueSize = from.QueueSize;
			Options.IsSystemCtx = from.Options.IsSystemCtx;
		}

		/// <summary>
		/// The pen plays while the open context is enabled.
		/// </summary>
		public bool Enabled
		{
			get { return enabled; }
			set
			{
				enabled = value;
				if (value && hCtx != IntPtr.Zero)
					tablet.Pen.Play(this);
				else
					tablet.Pen.Stop();
			}
		}

		/// <summary>Wintab's context status flags: 1 disabled, 4 on top.</summary>
		internal int StatusFlags
		{
			get { return (enabled ? 0 : 1) | (OnTop ? 4 : 0); }
		}

		/// <summary>
		/// Applies the settings to the open context and tells of it; a closed context keeps them.
		/// </summary>
		public void Update()
		{
			if (hCtx != IntPtr.Zero)
				tablet.RaiseUpdated(this);
		}

		/// <summary>
		/// Brings the open context to the top of the overlap order or pushes it down; false when
		/// the context is not open.
		/// </summary>
		public bool Reposition(ref bool ToTop)
		{
			if (hCtx == IntPtr.Zero)
				return false;
			OnTop = ToTop;
			tablet.RaiseRepositioned(this);
			return true;
		}
	}

	public class Options
	{
		/// <summary>A system context drives the system cursor.</summary>
		public bool IsSystemCtx;
	}
}
