/*
 * Drives a pen tablet through a VBTablet.Tablet object and shows its live data in a Windows Forms
 * window. The tablet object is created on load, and the buttons then enforce an order: Connect
 * unlocks Enable and Digitise Mode, Enable turns the context on, and Disconnect returns the
 * buttons to their state after load. The tablet raises events that the form handles; most only
 * write debug text. PacketArrival mirrors each packet in the bars and labels and, while pressure
 * is above zero, draws a segment in picDraw coloured by the percentage of maximum pressure. Xold
 * and Yold carry the previous point from one packet to the next.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DigitizerInterface
{
	public class MainFrm: Form
	{
		
		#region Members
		/// <summary>
		/// Set in MainFrm_Load. The click, scroll, checkbox and packet handlers use it without a
		/// null check, so they rely on load having created it.
		/// </summary>
		public VBTablet.Tablet Digitizer;
		/// <summary>
		/// Scratch value reused inside PacketArrival for each absolute reading and then for the
		/// device's maximum pressure.
		/// </summary>
		private int tmpl;
		/// <summary>
		/// Builds the proximity message in ProximityChange before it is put into lblContext.
		/// </summary>
		private string tmps;
		/// <summary>
		/// Position of the previous packet and the start of the next drawn segment. Both start at
		/// zero, so a first packet with pressure draws toward the bottom-left corner of picDraw.
		/// </summary>
		private int Xold, Yold;
		/// <summary>
		/// Pressure as a whole percentage of the device maximum; it selects the pen colour band in
		/// PacketArrival.
		/// </summary>
		private int RectWidth;
		#endregion
		#region Controls
		public System.Windows.Forms.GroupBox frmStatus;
		public System.Windows.Forms.ProgressBar prgX;
		public System.Windows.Forms.ProgressBar prgPressure;
		public System.Windows.Forms.ProgressBar prgY;
		public System.Windows.Forms.ProgressBar prgZ;
		public System.Windows.Forms.ProgressBar prgTangentPressure;
		public System.Windows.Forms.Label _lblLabel_13;
		public System.Windows.Forms.Label lblCursor;
		public System.Windows.Forms.Label lblYaw;
		public System.Windows.Forms.Label lblPitch;
		public System.Windows.Forms.Label lblRoll;
		public System.Windows.Forms.Label lblTwist;
		public System.Windows.Forms.Label lblAltitude;
		public System.Windows.Forms.Label lblAzimuth;
		public System.Windows.Forms.Label _lblLabel_12;
		public System.Windows.Forms.Label _lblLabel_11;
		public System.Windows.Forms.Label _lblLabel_10;
		public System.Windows.Forms.Label _lblLabel_9;
		public System.Windows.Forms.Label _lblLabel_8;
		public System.Windows.Forms.Label _lblLabel_7;
		public System.Windows.Forms.Label lblTangentPressure;
		public System.Windows.Forms.Label _lblLabel_6;
		public System.Windows.Forms.Label _lblLabel_4;
		public System.Windows.Forms.Label lblContext;
		public System.Windows.Forms.Label _lblButtons_7;
		public System.Windows.Forms.Label _lblButtons_6;
		public System.Windows.Forms.Label _lblButtons_5;
		public System.Windows.Forms.Label _lblButtons_4;
		public System.Windows.Forms.Label _lblButtons_3;
		public System.Windows.Forms.Label _lblButtons_2;
		public System.Windows.Forms.Label _lblButtons_1;
		public System.Windows.Forms.Label _lblButtons_0;
		public System.Windows.Forms.Label _lblLabel_5;
		public System.Windows.Forms.Label lblZ;
		public System.Windows.Forms.Label _lblLabel_2;
		public System.Windows.Forms.Label lblPressure;
		public System.Windows.Forms.Label lblY;
		public System.Windows.Forms.Label lblX;
		public System.Windows.Forms.Label _lblLabel_0;
		public System.Windows.Forms.Label _lblLabel_1;
		public System.Windows.Forms.Label _lblLabel_3;
		public System.Windows.Forms.Button Connect;
		public System.Windows.Forms.Button Enable;
		public System.Windows.Forms.CheckBox chkDigitise;
		public System.Windows.Forms.TrackBar sldGranularity;
		public System.Windows.Forms.Button Disconnect;
		public System.Windows.Forms.Button Disable;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblDeviceMaxPktRate;
		private System.Windows.Forms.Label lblDeviceMargins;
		private System.Windows.Forms.Label lblDeviceNormalPressure;
		private System.Windows.Forms.Label lblDeviceX;
		private System.Windows.Forms.Label lblDeviceY;
		private System.Windows.Forms.Label lblDevicePnPID;
		private System.Windows.Forms.Label lblDeviceAzimuth;
		private System.Windows.Forms.Label lblDeviceZ;
		private System.Windows.Forms.Label lblDevName;
		private System.Windows.Forms.Label lblStatusMaxRate;
		private System.Windows.Forms.Label lblStatusSysContexts;
		private System.Windows.Forms.Label lblStatusContexts;
		private System.Windows.Forms.Label lblStatusMgrHandles;
		private System.Windows.Forms.Label lblExtensionAbsSize;
		private System.Windows.Forms.Label lblExtensionTag;
		private System.Windows.Forms.Label lblExtensionRelSize;
		private System.Windows.Forms.Label lblExtensionMask;
		private System.Windows.Forms.PictureBox picDraw;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		public System.Windows.Forms.Label label8;
		public System.Windows.Forms.Label label10;
		public System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button ButtonClear;
		#endregion
		private System.ComponentModel.IContainer components = null;
		public MainFrm(): base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Creates the tablet object and sizes the bars from the default context. It also wires the
		/// tablet events to their handlers. If anything fails here, a message is shown, and
		/// Digitizer may be left null or partly set up; while it is null, Connect and the slider
		/// are disabled.
		/// </summary>
		private void MainFrm_Load(System.Object sender, System.EventArgs e)
		{
			try{
				// Connect to tablet device.
				Digitizer = new VBTablet.Tablet();
				// Set the default Rate (fairly fast)
				sldGranularity.Value = 2;
				// Setting Value from code does not raise TrackBar.Scroll, so the handler is called
				// directly to push granularity 2 to the tablet.
				sldGranularity_Scroll(sldGranularity, EventArgs.Empty);
				Digitizer.UnavailableIsError = false;
				// Work out the panel/progress bar max values
				prgX.Maximum = Digitizer.Context.OutputExtentX - Digitizer.Context.OutputOriginX;
				prgY.Maximum = Digitizer.Context.OutputExtentY - Digitizer.Context.OutputOriginY;
				prgZ.Maximum = 255;
				// PacketArrival assigns pressures to this bar and to the tangent bar with no range
				// check, and a ProgressBar throws outside Minimum..Maximum. These maxima must
				// therefore cover every value the device reports.
				prgPressure.Maximum = (int)Digitizer.Device.NormalPressure.get_Max(true);
				prgTangentPressure.Maximum = (int)Digitizer.Device.TangentPressure.get_Max(true);
				// Binding the Events to the event handlers...
				Digitizer.ContextClosed += new VBTablet.Tablet.ContextClosedEventHandler(ContextClosed);
				Digitizer.ContextOpened += new VBTablet.Tablet.ContextOpenedEventHandler(ContextOpened);
				Digitizer.ContextRepositioned += new VBTablet.Tablet.ContextRepositionedEventHandler(ContextRepositioned);
				Digitizer.ContextUpdated += new VBTablet.Tablet.ContextUpdatedEventHandler(ContextUpdated);
				Digitizer.CursorChange += new VBTablet.Tablet.CursorChangeEventHandler(CursorChange);
				Digitizer.InfoChange +=new VBTablet.Tablet.InfoChangeEventHandler(InfoChange);
				Digitizer.ProximityChange +=new VBTablet.Tablet.ProximityChangeEventHandler(ProximityChange);
				Digitizer.PacketArrival +=new VBTablet.Tablet.PacketArrivalEventHandler(PacketArrival);
			} catch (Exception Ex){
				MessageBox.Show(Ex.Message + ". Please Connect the Digitizer Device First !!");
				Connect.Enabled = Digitizer != null;
				sldGranularity.Enabled = Digitizer != null;
			}
		}
		
		/// <summary>
		/// When the form gains focus, the open context is brought to the top. When it loses focus,
		/// the context is pushed down, as explained in the Deactivated handler. Both do nothing
		/// without a tablet object, or until a context handle exists.
		/// </summary>
		private void MainFrm_Activated(object Sender, System.EventArgs e)
		{
			if(Digitizer != null && Digitizer.Context.hCtx != IntPtr.Zero){
				bool x = true;
				Digitizer.Context.Reposition(ref x);
			}
		}
		
		private void MainFrm_Deactivated(object Sender, System.EventArgs e)
		{
			// Pen up - handles 2 possibilities:
			// - Our app is built for WT_PROXIMITY and
			//   the Proximity messages don't have a chance
			//   to arrive if we've left the context before
			//   pen lift.
			// - Our app is built for WT_PACKETS and
			//   packets are inhibited by
			//   focus shift or other areas.
			if(Digitizer != null && Digitizer.Context.hCtx != IntPtr.Zero){
				bool x = false;
				Digitizer.Context.Reposition(ref x);
			}
		}
		
		/// <summary>
		/// Buttons are switched first so that Enable and Digitise Mode become usable. The window
		/// handle is given to the tablet before the context is added, selected by the same name,
		/// connected and sized. Disconnect_Click removes the context by the same "FirstContext"
		/// string, so the two names must stay equal.
		/// </summary>
		private void cmdConnect_Click(System.Object sender, System.EventArgs e)
		{
			// Connect to tablet device.
			bool Available = false;
			string ContextName = "FirstContext";
			Connect.Enabled = false;
			Disconnect.Enabled = true;
			Enable.Enabled = true;
			Disable.Enabled = false;
			chkDigitise.Enabled = true;
			Digitizer.hWnd = this.Handle;
			Digitizer.AddContext(ContextName, ref Available);
			Digitizer.SelectContext(ref ContextName);
			Digitizer.Connected = true;
			// Set after Connected is true, on the context that was just selected.
			Digitizer.Context.QueueSize = 32 ;
			Deviceinfo();
		}
		
		/// <summary>
		/// Fills the Device Status labels once, from cmdConnect_Click, which is its only caller;
		/// nothing refreshes them afterwards. Each line joins several tablet properties with
		/// Convert.ToString into one text.
		/// </summary>
		private void Deviceinfo()
		{
			// Device Capabilities Properties
			lblDeviceMaxPktRate.Text = "Maximal Update Packet Rate (Packets/sec): " + Convert.ToString(Digitizer.Device.MaxPktRate);
			lblDeviceMargins.Text = "Device Context Margins (x, y, z): " + Convert.ToString(Digitizer.Device.Margins.X) + ", " + Convert.ToString(Digitizer.Device.Margins.Y) + ", " + Convert.ToString(Digitizer.Device.Margins.Z);
			lblDeviceNormalPressure.Text = "Normal Pressure (Min, Max, Resolution, Units): " + Convert.ToString(Digitizer.Device.NormalPressure.get_Min(true)) + ", " + Convert.ToString(Digitizer.Device.NormalPressure.get_Max(true)) + " , " + Convert.ToString(Digitizer.Device.NormalPressure.Resolution) + " , " + Digitizer.Device.NormalPressure.Units;
			lblDevicePnPID.Text = "Plug-and-Play device ID: " + Convert.ToString(Digitizer.Device.PnPID);
			lblDeviceX.Text = "X capabilities (Min, Max, Resolution, Units): " + Convert.ToString(Digitizer.Device.X.get_Min(true)) + ", " + Convert.ToString(Digitizer.Device.X.get_Max(true)) +  " ," + Convert.ToString(Digitizer.Device.X.Resolution) + " ," + Digitizer.Device.X.Units;
			lblDeviceY.Text = "Y capabilities (Min, Max, Resolution, Units): " + Convert.ToString(Digitizer.Device.Y.get_Min(true)) + ", " + Convert.ToString(Digitizer.Device.Y.get_Max(true)) + " ,"  + Convert.ToString(Digitizer.Device.Y.Resolution) + " ," + Digitizer.Device.Y.Units;
			lblDeviceZ.Text = "Z capabilities (Min, Max, Resolution, Units): " + Convert.ToString(Digitizer.Device.Z.get_Min(true)) + ", " + Convert.ToString(Digitizer.Device.Z.get_Max(true)) + " ," + Convert.ToString(Digitizer.Device.Z.Resolution) + " ,"+ Digitizer.Device.Z.Units;
			lblDeviceAzimuth.Text = "Azimuth capabilities (Min, Max, Resolution, Units): " + Convert.ToString(Digitizer.Device.Azimuth.get_Min(true)) + ", " + Convert.ToString(Digitizer.Device.Azimuth.get_Max(true)) + " ," + Convert.ToString(Digitizer.Device.Azimuth.Resolution) + " ,"+ Digitizer.Device.Azimuth.Units;
			lblDevName.Text = " Device Name : " + Digitizer.Device.Name;
			// Status Properties
			lblStatusContexts.Text = "Number of Contexts open : " + Convert.ToString(Digitizer.Status.OpenContexts);
			lblStatusSysContexts.Text = "Number of System Contexts open : "+ Convert.ToString(Digitizer.Status.OpenSysContexts);
			lblStatusMaxRate.Text = "Maximum Packet Rate in use (packets/sec): "+ Convert.ToString(Digitizer.Status.MaxCurrentPktRate);
			lblStatusMgrHandles.Text = "Number of Manager Handles open : "+ Convert.ToString(Digitizer.Status.OpenMgrHandles);
			// Extension Properties
			lblExtensionTag.Text = "Extension ID: " + Convert.ToString(Digitizer.Extension.ID);
			lblExtensionAbsSize.Text = "Size of Extension in a Packet (Absolute Mode): " + Convert.ToString(Digitizer.Extension.AbsoluteSize);
			lblExtensionRelSize.Text = "Size of Extension in a Packet (Relative Mode): " + Convert.ToString(Digitizer.Extension.RelativeSize);
			lblExtensionMask.Text = "Extension Or-Mask: " + Convert.ToString(Digitizer.Extension.OrMask.MaskValue);
		}
		
		private void MainFrm_Closed(object Sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// The labels are lit first, then tracking mode is requested, and only then is the context
		/// enabled. Disable_Click reverses the label and enable steps.
		/// </summary>
		private void Enable_Click(System.Object sender, System.EventArgs e)
		{
			
			Disable.Enabled = true;
			Enable.Enabled = false;
			InContext();
			// Ask for TrackingMode
			Digitizer.Context.TrackingMode = true;
			// Enable tablet
			Digitizer.Context.Enabled = true;
		}
		
		private void Disable_Click(System.Object sender, System.EventArgs e)
		{
			Disable.Enabled = false;
			Enable.Enabled = true;
			OutContext();
			Digitizer.Context.Enabled = false;
		}
		
		/// <summary>
		/// Disable.Enabled is true only while the context is enabled, so it decides whether the
		/// Disable steps are repeated before the tablet is disconnected and the named context
		/// removed. The buttons and checkbox then return to their state after load.
		/// </summary>
		private void Disconnect_Click(System.Object sender, System.EventArgs e)
		{
			string ContextName="FirstContext";
			if(Disable.Enabled){
				Disable.Enabled = false;
				Enable.Enabled = true;
				OutContext();
				Digitizer.Context.Enabled = false;
			}
			Digitizer.Connected = false;
			Digitizer.RemoveContext(ref ContextName);
			Disable.Enabled = false;
			Enable.Enabled = false;
			Disconnect.Enabled = false;
			Connect.Enabled = true;
			chkDigitise.CheckState = CheckState.Unchecked;
			chkDigitise.Enabled = false;
			
		}
		
		/// <summary>
		/// Greys the value labels and bars; the button-number labels are not touched. It is called
		/// from Disable, Disconnect and ProximityChange when the pen leaves the context.
		/// </summary>
		private void OutContext()
		{
			lblX.Enabled = false;
			lblY.Enabled = false;
			lblZ.Enabled = false;
			lblCursor.Enabled = false;
			lblPressure.Enabled = false;
			lblTangentPressure.Enabled = false;
			lblAzimuth.Enabled = false;
			lblAltitude.Enabled = false;
			lblTwist.Enabled = false;
			lblPitch.Enabled = false;
			lblRoll.Enabled = false;
			lblYaw.Enabled = false;
			prgX.Enabled = false;
			prgY.Enabled = false;
			prgZ.Enabled = false;
			prgPressure.Enabled = false;
			prgTangentPressure.Enabled = false;
		}
		
		/// <summary>
		/// Counterpart of OutContext, called from Enable and when ProximityChange reports the pen
		/// in context.
		/// </summary>
		private void InContext()
		{
			lblX.Enabled = true;
			lblY.Enabled = true;
			lblZ.Enabled = true;
			lblCursor.Enabled = true;
			lblPressure.Enabled = true;
			lblTangentPressure.Enabled = true;
			lblAzimuth.Enabled = true;
			lblAltitude.Enabled = true;
			lblTwist.Enabled = true;
			lblPitch.Enabled = true;
			lblRoll.Enabled = true;
			lblYaw.Enabled = true;
			prgX.Enabled = true;
			prgY.Enabled = true;
			prgZ.Enabled = true;
			prgPressure.Enabled = true;
			prgTangentPressure.Enabled = true;
		}
		
		/// <summary>
		/// The slider keeps the TrackBar defaults of 0 to 10, so PktGranularity receives a value in
		/// that range.
		/// </summary>
		private void sldGranularity_Scroll(object sender, System.EventArgs e)
		{
			// Set Granularity
			Digitizer.PktGranularity = (short)sldGranularity.Value;
		}

		/// <summary>
		/// Unchecked: a system context whose output is the primary screen size, with the bars
		/// rescaled to extent minus origin. Checked: a non-system context whose output extent is
		/// picDraw's size, 256 by 192 in the designer, so packet X and Y fall in picture
		/// coordinates and the bars top out at those sizes. Update() applies the changed settings
		/// in both branches.
		/// </summary>
		private void chkDigitise_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			int x, y;
			if(!chkDigitise.Checked){
				Digitizer.Context.Options.IsSystemCtx = true;
				x = Screen.PrimaryScreen.Bounds.Width;
				y = Screen.PrimaryScreen.Bounds.Height;
				Digitizer.Context.OutputExtentX = x;
				Digitizer.Context.OutputExtentY = y;
				Digitizer.Context.Update();
				prgX.Maximum = Digitizer.Context.OutputExtentX - Digitizer.Context.OutputOriginX;
				prgY.Maximum = Digitizer.Context.OutputExtentY - Digitizer.Context.OutputOriginY;
			}else {
				x = picDraw.Width;
				y = picDraw.Height;
				Digitizer.Context.Options.IsSystemCtx  = false;
				Digitizer.Context.OutputExtentX = x;
				Digitizer.Context.OutputExtentY = y;
				Digitizer.Context.Update();
				prgX.Maximum = picDraw.Width;
				prgY.Maximum = picDraw.Height;
			}
		}
		
		// On process handeling packets
		public void PacketArrival(ref IntPtr ContextHandle, ref int Cursor_Renamed, ref int X, ref int Y, ref int Z, ref int Buttons	, ref int Pressure, ref int TangentPressure, ref int Azimuth, ref int Altitude, ref int Twist , ref int Pitch, ref int Roll, ref int Yaw, ref int PacketSerial, ref int PacketTim)
		{
			// This will be raised to indicate a prrseen of a pen packet
			tmpl = Math.Abs(X);
			// Bars take absolute values because a ProgressBar rejects negatives. A bar is written
			// only when its value changes, and X, Y and Z only when within Maximum. For example,
			// with prgX.Maximum at 256, X = 300 leaves the bar where it was.
			if (!(tmpl == prgX.Value))
			{
				if (tmpl <= prgX.Maximum)
				{
					prgX.Value = tmpl;
				}
			}

			tmpl = Math.Abs(Y);
			if (!(tmpl == prgY.Value))
			{
				if (tmpl <= prgY.Maximum)
				{
					prgY.Value = tmpl;
				}
			}

			tmpl = Math.Abs(Z);
			if (!(tmpl == prgZ.Value))
			{
				if (tmpl <= prgZ.Maximum)
				{
					prgZ.Value = tmpl;
				}
			}

			// Unlike X, Y and Z, the two pressure bars have no Maximum check; see the rule on the
			// maxima in MainFrm_Load.
			tmpl = Math.Abs(Pressure);
			if (!(tmpl == prgPressure.Value))
			{
				prgPressure.Value = tmpl;
			}

			tmpl = Math.Abs(TangentPressure);
			if (!(tmpl == prgTangentPressure.Value))
			{
				prgTangentPressure.Value = tmpl;
			}

			// The current label text is parsed back to an int and compared with the packet value.
			// Every value label starts as "0" and is only ever set through Convert.ToString, so
			// the parse always sees a number.
			if (!(Convert.ToInt32(lblX.Text) == X))
			{
				lblX.Text = Convert.ToString(X);
			}
			if (!(Convert.ToInt32(lblY.Text) == Y))
			{
				lblY.Text = Convert.ToString(Y);
			}
			if (!(Convert.ToInt32(lblZ.Text) == Z))
			{
				lblZ.Text = Convert.ToString(Z);
			}
			if (!(Convert.ToInt32(lblCursor.Text) == Cursor_Renamed))
			{
				lblCursor.Text = Convert.ToString(Cursor_Renamed);
			}
			if (!(Convert.ToInt32(lblPressure.Text) == Pressure))
			{

				lblPressure.Text = Convert.ToString(Pressure);
			}
			if (!(Convert.ToInt32(lblTangentPressure.Text) == TangentPressure))
			{
				lblTangentPressure.Text = Convert.ToString(TangentPressure);
			}

			if (!(Convert.ToInt32(lblAzimuth.Text) == Azimuth))
			{
				lblAzimuth.Text = Convert.ToString(Azimuth);
			}

			if (!(Convert.ToInt32(lblAltitude.Text) == Altitude))
			{
				lblAltitude.Text = Convert.ToString(Altitude);
			}

			if (!(Convert.ToInt32(lblTwist.Text) == Twist))
			{
				lblTwist.Text = Convert.ToString(Twist);
			}

			if (!(Convert.ToInt32(lblPitch.Text) == Pitch))
			{
				lblPitch.Text = Convert.ToString(Pitch);
			}

			if (!(Convert.ToInt32(lblRoll.Text) == Roll))
			{
				lblRoll.Text = Convert.ToString(Roll);
			}

			if (!(Convert.ToInt32(lblYaw.Text) == Yaw))
			{
				lblYaw.Text = Convert.ToString(Yaw);
			}

			// A new Pen is made for every packet and disposed of at its end. Its colour is
			// replaced below whenever the pressure is above zero.
			Pen pen = new Pen(Color.Red, 1f);
			// Segments are drawn only when Pressure is above zero. Xold and Yold still update for
			// every packet, so after the pressure drops to zero the next stroke starts from the
			// last packet seen.
			if (Pressure > 0)
			{
				// With an inverted cursor, picDraw is refreshed on each packet, which erases
				// everything drawn earlier through CreateGraphics.
				if (Digitizer.Context.CursorIsInverted)
				{
					pen.Color = Color.Red;
					picDraw.Refresh();
				}
				else
				{
					pen.Color = Color.Blue;
				}

				tmpl = (int)Digitizer.Device.NormalPressure.get_Max(true);
				// The percentage is truncated by the cast. For example, a pressure of 1024 against
				// a maximum of 2048 gives 50, which is red, and 300 against 2048 gives 14.6, which
				// becomes 14 and green.
				RectWidth = (int)((Convert.ToSingle(Pressure) / Convert.ToSingle(tmpl)) * 100);
				// Bands: 0–20 LawnGreen, 21–40 Blue, 41–100 Red. Any value that falls in no band
				// keeps the colour chosen above. The non-short-circuit & evaluates both
				// comparisons but gives the same result as &&.
				if (RectWidth >= 0 & RectWidth <= 20)
				{
					pen.Color = Color.LawnGreen;
				}
				else if (RectWidth >= 21 & RectWidth <= 40)
				{
					pen.Color = Color.Blue;
				}
				else if (RectWidth >= 41 & RectWidth <= 100)
				{
					pen.Color = Color.Red;
				}
				
				// Draw the line
				try{
					using (var g = picDraw.CreateGraphics()){
						// Y is flipped so that tablet Y 0 lands on the bottom row. With a height
						// of 192, Y = 50 maps to 142, and the end point uses Yold with an extra 1,
						// so Yold = 50 maps to 143. Lines drawn this way are not kept, so any
						// repaint of picDraw removes them.
						g.DrawLine(pen, X, (picDraw.Height - Y), Xold, (picDraw.Height - Yold + 1));
					}
				} catch (Exception Ex){
					// A failed draw shows a message box, and the Xold and Yold update below still
					// runs for this packet.
					MessageBox.Show(Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			pen.Dispose();
			Xold = X;
			Yold = Y;
		}
		
		/// <summary>
		/// This handler and the other context, cursor and info handlers below only write to the
		/// debug output and change no form state.
		/// </summary>
		public void ContextClosed(ref int Status, ref IntPtr ContextHandle, ref string ContextName)
		{
			System.Diagnostics.Debug.WriteLine("Context ContextName = " + ContextName + "closed - status = " + Status);
		}
		
		public void ContextOpened(ref int Status, ref IntPtr ContextHandle, ref string ContextName)
		{
			System.Diagnostics.Debug.WriteLine("Context ContextName = " + ContextName + "Opened - status = " + Status);
		}
		
		public void ContextRepositioned(ref int OnTop, ref IntPtr ContextHandle, ref string ContextName)
		{
			System.Diagnostics.Debug.WriteLine("Context ContextName = " + ContextName + " repositioned - ontop = " + OnTop);
		}
		
		public void ContextUpdated(ref int Status, ref IntPtr ContextHandle, ref string ContextName)
		{
			System.Diagnostics.Debug.WriteLine("Context ContextName =  " + ContextName + " updated - status = " + Status);
		}
		
		public void CursorChange(ref IntPtr ContextHandle, ref string ContextName)
		{
			System.Diagnostics.Debug.WriteLine("Cursor changed for context " + ContextName);
		}
		
		public void InfoChange(ref IntPtr ManagerHandle, ref string InfoCategory, ref string InfoIndex)
		{
			System.Diagnostics.Debug.WriteLine("Information change - Category: " + InfoCategory + ", Index: " + InfoIndex);
		}
		
		/// <summary>
		/// Lights or greys the live values to match the pen's proximity and builds a two-part
		/// message. For example, a physical entry gives "Now in context due to hardware proximity
		/// change".
		/// </summary>
		public void ProximityChange(ref bool IsInContext, ref bool IsPhysical, ref IntPtr ContextHandle, ref string ContextName)
		{
			if (IsInContext)
			{
				tmps = "Now in context";
				InContext();
			}
			else
			{
				tmps = "Now out of context";
				OutContext();
			}
			if (IsPhysical)
			{
				tmps = tmps + " due to hardware proximity change";
			}
			else
			{
				tmps = tmps + " due to software context switch";
			}
			lblContext.Text = tmps;
		}

		/// <summary>
		/// Refresh repaints picDraw from its background, which erases every line drawn through
		/// CreateGraphics.
		/// </summary>
		private void ButtonClear_Click(object sender, EventArgs e)
		{
			picDraw.Refresh();
		}

        #region Dispose

		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on explicit disposal; base.Dispose then
			// releases the form and its controls.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout and wires the form, button, slider and checkbox events. The value
        /// labels start disabled with the text "0", which PacketArrival's parsing relies on.
        /// picDraw's 256 by 192 size is what Digitise Mode uses as the output extent. The lime,
        /// blue and red legend boxes match the pen colour bands.
        /// </summary>
        private void InitializeComponent()
        {
			this.frmStatus = new System.Windows.Forms.GroupBox();
			this.sldGranularity = new System.Windows.Forms.TrackBar();
			this.prgX = new System.Windows.Forms.ProgressBar();
			this.prgPressure = new System.Windows.Forms.ProgressBar();
			this.prgY = new System.Windows.Forms.ProgressBar();
			this.prgZ = new System.Windows.Forms.ProgressBar();
			this.prgTangentPressure = new System.Windows.Forms.ProgressBar();
			this._lblLabel_13 = new System.Windows.Forms.Label();
			this.lblCursor = new System.Windows.Forms.Label();
			this.lblYaw = new System.Windows.Forms.Label();
			this.lblPitch = new System.Windows.Forms.Label();
			this.lblRoll = new System.Windows.Forms.Label();
			this.lblTwist = new System.Windows.Forms.Label();
			this.lblAltitude = new System.Windows.Forms.Label();
			this.lblAzimuth = new System.Windows.Forms.Label();
			this._lblLabel_12 = new System.Windows.Forms.Label();
			this._lblLabel_11 = new System.Windows.Forms.Label();
			this._lblLabel_10 = new System.Windows.Forms.Label();
			this._lblLabel_9 = new System.Windows.Forms.Label();
			this._lblLabel_8 = new System.Windows.Forms.Label();
			this._lblLabel_7 = new System.Windows.Forms.Label();
			this.lblTangentPressure = new System.Windows.Forms.Label();
			this._lblLabel_6 = new System.Windows.Forms.Label();
			this._lblLabel_4 = new System.Windows.Forms.Label();
			this.lblContext = new System.Windows.Forms.Label();
			this._lblButtons_7 = new System.Windows.Forms.Label();
			this._lblButtons_6 = new System.Windows.Forms.Label();
			this._lblButtons_5 = new System.Windows.Forms.Label();
			this._lblButtons_4 = new System.Windows.Forms.Label();
			this._lblButtons_3 = new System.Windows.Forms.Label();
			this._lblButtons_2 = new System.Windows.Forms.Label();
			this._lblButtons_1 = new System.Windows.Forms.Label();
			this._lblButtons_0 = new System.Windows.Forms.Label();
			this._lblLabel_5 = new System.Windows.Forms.Label();
			this.lblZ = new System.Windows.Forms.Label();
			this._lblLabel_2 = new System.Windows.Forms.Label();
			this.lblPressure = new System.Windows.Forms.Label();
			this.lblY = new System.Windows.Forms.Label();
			this.lblX = new System.Windows.Forms.Label();
			this._lblLabel_0 = new System.Windows.Forms.Label();
			this._lblLabel_1 = new System.Windows.Forms.Label();
			this._lblLabel_3 = new System.Windows.Forms.Label();
			this.Connect = new System.Windows.Forms.Button();
			this.Enable = new System.Windows.Forms.Button();
			this.chkDigitise = new System.Windows.Forms.CheckBox();
			this.Disconnect = new System.Windows.Forms.Button();
			this.Disable = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblExtensionAbsSize = new System.Windows.Forms.Label();
			this.lblStatusMaxRate = new System.Windows.Forms.Label();
			this.lblExtensionTag = new System.Windows.Forms.Label();
			this.lblExtensionRelSize = new System.Windows.Forms.Label();
			this.lblDevName = new System.Windows.Forms.Label();
			this.lblExtensionMask = new System.Windows.Forms.Label();
			this.lblDeviceAzimuth = new System.Windows.Forms.Label();
			this.lblStatusSysContexts = new System.Windows.Forms.Label();
			this.lblDeviceZ = new System.Windows.Forms.Label();
			this.lblDeviceY = new System.Windows.Forms.Label();
			this.lblStatusContexts = new System.Windows.Forms.Label();
			this.lblStatusMgrHandles = new System.Windows.Forms.Label();
			this.lblDevicePnPID = new System.Windows.Forms.Label();
			this.lblDeviceX = new System.Windows.Forms.Label();
			this.lblDeviceMaxPktRate = new System.Windows.Forms.Label();
			this.lblDeviceMargins = new System.Windows.Forms.Label();
			this.lblDeviceNormalPressure = new System.Windows.Forms.Label();
			this.picDraw = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.ButtonClear = new System.Windows.Forms.Button();
			this.frmStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldGranularity)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picDraw)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// frmStatus
			// 
			this.frmStatus.BackColor = System.Drawing.SystemColors.Control;
			this.frmStatus.Controls.Add(this.sldGranularity);
			this.frmStatus.Controls.Add(this.prgX);
			this.frmStatus.Controls.Add(this.prgPressure);
			this.frmStatus.Controls.Add(this.prgY);
			this.frmStatus.Controls.Add(this.prgZ);
			this.frmStatus.Controls.Add(this.prgTangentPressure);
			this.frmStatus.Controls.Add(this._lblLabel_13);
			this.frmStatus.Controls.Add(this.lblCursor);
			this.frmStatus.Controls.Add(this.lblYaw);
			this.frmStatus.Controls.Add(this.lblPitch);
			this.frmStatus.Controls.Add(this.lblRoll);
			this.frmStatus.Controls.Add(this.lblTwist);
			this.frmStatus.Controls.Add(this.lblAltitude);
			this.frmStatus.Controls.Add(this.lblAzimuth);
			this.frmStatus.Controls.Add(this._lblLabel_12);
			this.frmStatus.Controls.Add(this._lblLabel_11);
			this.frmStatus.Controls.Add(this._lblLabel_10);
			this.frmStatus.Controls.Add(this._lblLabel_9);
			this.frmStatus.Controls.Add(this._lblLabel_8);
			this.frmStatus.Controls.Add(this._lblLabel_7);
			this.frmStatus.Controls.Add(this.lblTangentPressure);
			this.frmStatus.Controls.Add(this._lblLabel_6);
			this.frmStatus.Controls.Add(this._lblLabel_4);
			this.frmStatus.Controls.Add(this.lblContext);
			this.frmStatus.Controls.Add(this._lblButtons_7);
			this.frmStatus.Controls.Add(this._lblButtons_6);
			this.frmStatus.Controls.Add(this._lblButtons_5);
			this.frmStatus.Controls.Add(this._lblButtons_4);
			this.frmStatus.Controls.Add(this._lblButtons_3);
			this.frmStatus.Controls.Add(this._lblButtons_2);
			this.frmStatus.Controls.Add(this._lblButtons_1);
			this.frmStatus.Controls.Add(this._lblButtons_0);
			this.frmStatus.Controls.Add(this._lblLabel_5);
			this.frmStatus.Controls.Add(this.lblZ);
			this.frmStatus.Controls.Add(this._lblLabel_2);
			this.frmStatus.Controls.Add(this.lblPressure);
			this.frmStatus.Controls.Add(this.lblY);
			this.frmStatus.Controls.Add(this.lblX);
			this.frmStatus.Controls.Add(this._lblLabel_0);
			this.frmStatus.Controls.Add(this._lblLabel_1);
			this.frmStatus.Controls.Add(this._lblLabel_3);
			this.frmStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.frmStatus.ForeColor = System.Drawing.SystemColors.ControlText;
			this.frmStatus.Location = new System.Drawing.Point(28, 123);
			this.frmStatus.Name = "frmStatus";
			this.frmStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.frmStatus.Size = new System.Drawing.Size(271, 290);
			this.frmStatus.TabIndex = 45;
			this.frmStatus.TabStop = false;
			this.frmStatus.Text = "Current Status";
			// 
			// sldGranularity
			// 
			this.sldGranularity.Location = new System.Drawing.Point(70, 204);
			this.sldGranularity.Name = "sldGranularity";
			this.sldGranularity.Size = new System.Drawing.Size(177, 45);
			this.sldGranularity.TabIndex = 121;
			this.sldGranularity.Scroll += new System.EventHandler(this.sldGranularity_Scroll);
			// 
			// prgX
			// 
			this.prgX.Location = new System.Drawing.Point(54, 20);
			this.prgX.Name = "prgX";
			this.prgX.Size = new System.Drawing.Size(177, 17);
			this.prgX.TabIndex = 32;
			// 
			// prgPressure
			// 
			this.prgPressure.Location = new System.Drawing.Point(54, 96);
			this.prgPressure.Name = "prgPressure";
			this.prgPressure.Size = new System.Drawing.Size(177, 17);
			this.prgPressure.TabIndex = 30;
			// 
			// prgY
			// 
			this.prgY.Location = new System.Drawing.Point(54, 42);
			this.prgY.Name = "prgY";
			this.prgY.Size = new System.Drawing.Size(177, 17);
			this.prgY.TabIndex = 31;
			// 
			// prgZ
			// 
			this.prgZ.Location = new System.Drawing.Point(54, 68);
			this.prgZ.Name = "prgZ";
			this.prgZ.Size = new System.Drawing.Size(177, 17);
			this.prgZ.TabIndex = 45;
			// 
			// prgTangentPressure
			// 
			this.prgTangentPressure.Location = new System.Drawing.Point(54, 122);
			this.prgTangentPressure.Name = "prgTangentPressure";
			this.prgTangentPressure.Size = new System.Drawing.Size(177, 17);
			this.prgTangentPressure.TabIndex = 86;
			// 
			// _lblLabel_13
			// 
			this._lblLabel_13.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_13.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_13.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_13.Location = new System.Drawing.Point(182, 184);
			this._lblLabel_13.Name = "_lblLabel_13";
			this._lblLabel_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_13.Size = new System.Drawing.Size(41, 13);
			this._lblLabel_13.TabIndex = 120;
			this._lblLabel_13.Text = "Cursor:";
			// 
			// lblCursor
			// 
			this.lblCursor.BackColor = System.Drawing.SystemColors.Control;
			this.lblCursor.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCursor.Enabled = false;
			this.lblCursor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCursor.Location = new System.Drawing.Point(219, 184);
			this.lblCursor.Name = "lblCursor";
			this.lblCursor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCursor.Size = new System.Drawing.Size(28, 13);
			this.lblCursor.TabIndex = 119;
			this.lblCursor.Text = "0";
			this.lblCursor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblYaw
			// 
			this.lblYaw.BackColor = System.Drawing.SystemColors.Control;
			this.lblYaw.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblYaw.Enabled = false;
			this.lblYaw.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblYaw.Location = new System.Drawing.Point(218, 166);
			this.lblYaw.Name = "lblYaw";
			this.lblYaw.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblYaw.Size = new System.Drawing.Size(29, 17);
			this.lblYaw.TabIndex = 99;
			this.lblYaw.Text = "0";
			this.lblYaw.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblPitch
			// 
			this.lblPitch.BackColor = System.Drawing.SystemColors.Control;
			this.lblPitch.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPitch.Enabled = false;
			this.lblPitch.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPitch.Location = new System.Drawing.Point(138, 166);
			this.lblPitch.Name = "lblPitch";
			this.lblPitch.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPitch.Size = new System.Drawing.Size(29, 17);
			this.lblPitch.TabIndex = 98;
			this.lblPitch.Text = "0";
			this.lblPitch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblRoll
			// 
			this.lblRoll.BackColor = System.Drawing.SystemColors.Control;
			this.lblRoll.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblRoll.Enabled = false;
			this.lblRoll.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblRoll.Location = new System.Drawing.Point(54, 166);
			this.lblRoll.Name = "lblRoll";
			this.lblRoll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblRoll.Size = new System.Drawing.Size(29, 17);
			this.lblRoll.TabIndex = 97;
			this.lblRoll.Text = "0";
			this.lblRoll.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblTwist
			// 
			this.lblTwist.BackColor = System.Drawing.SystemColors.Control;
			this.lblTwist.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTwist.Enabled = false;
			this.lblTwist.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTwist.Location = new System.Drawing.Point(218, 148);
			this.lblTwist.Name = "lblTwist";
			this.lblTwist.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTwist.Size = new System.Drawing.Size(29, 17);
			this.lblTwist.TabIndex = 96;
			this.lblTwist.Text = "0";
			this.lblTwist.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblAltitude
			// 
			this.lblAltitude.BackColor = System.Drawing.SystemColors.Control;
			this.lblAltitude.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblAltitude.Enabled = false;
			this.lblAltitude.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAltitude.Location = new System.Drawing.Point(138, 148);
			this.lblAltitude.Name = "lblAltitude";
			this.lblAltitude.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblAltitude.Size = new System.Drawing.Size(29, 17);
			this.lblAltitude.TabIndex = 95;
			this.lblAltitude.Text = "0";
			this.lblAltitude.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblAzimuth
			// 
			this.lblAzimuth.BackColor = System.Drawing.SystemColors.Control;
			this.lblAzimuth.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblAzimuth.Enabled = false;
			this.lblAzimuth.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAzimuth.Location = new System.Drawing.Point(54, 148);
			this.lblAzimuth.Name = "lblAzimuth";
			this.lblAzimuth.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblAzimuth.Size = new System.Drawing.Size(29, 17);
			this.lblAzimuth.TabIndex = 94;
			this.lblAzimuth.Text = "0";
			this.lblAzimuth.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _lblLabel_12
			// 
			this._lblLabel_12.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_12.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_12.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_12.Location = new System.Drawing.Point(187, 166);
			this._lblLabel_12.Name = "_lblLabel_12";
			this._lblLabel_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_12.Size = new System.Drawing.Size(29, 13);
			this._lblLabel_12.TabIndex = 93;
			this._lblLabel_12.Text = "Yaw:";
			// 
			// _lblLabel_11
			// 
			this._lblLabel_11.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_11.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_11.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_11.Location = new System.Drawing.Point(96, 166);
			this._lblLabel_11.Name = "_lblLabel_11";
			this._lblLabel_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_11.Size = new System.Drawing.Size(34, 13);
			this._lblLabel_11.TabIndex = 92;
			this._lblLabel_11.Text = "Pitch:";
			// 
			// _lblLabel_10
			// 
			this._lblLabel_10.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_10.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_10.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_10.Location = new System.Drawing.Point(9, 166);
			this._lblLabel_10.Name = "_lblLabel_10";
			this._lblLabel_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_10.Size = new System.Drawing.Size(30, 13);
			this._lblLabel_10.TabIndex = 91;
			this._lblLabel_10.Text = "Roll:";
			// 
			// _lblLabel_9
			// 
			this._lblLabel_9.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_9.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_9.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_9.Location = new System.Drawing.Point(186, 148);
			this._lblLabel_9.Name = "_lblLabel_9";
			this._lblLabel_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_9.Size = new System.Drawing.Size(34, 13);
			this._lblLabel_9.TabIndex = 90;
			this._lblLabel_9.Text = "Twist:";
			// 
			// _lblLabel_8
			// 
			this._lblLabel_8.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_8.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_8.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_8.Location = new System.Drawing.Point(96, 148);
			this._lblLabel_8.Name = "_lblLabel_8";
			this._lblLabel_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_8.Size = new System.Drawing.Size(48, 13);
			this._lblLabel_8.TabIndex = 89;
			this._lblLabel_8.Text = "Altitude:";
			// 
			// _lblLabel_7
			// 
			this._lblLabel_7.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_7.Location = new System.Drawing.Point(8, 148);
			this._lblLabel_7.Name = "_lblLabel_7";
			this._lblLabel_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_7.Size = new System.Drawing.Size(48, 13);
			this._lblLabel_7.TabIndex = 88;
			this._lblLabel_7.Text = "Azimuth:";
			// 
			// lblTangentPressure
			// 
			this.lblTangentPressure.BackColor = System.Drawing.SystemColors.Control;
			this.lblTangentPressure.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTangentPressure.Enabled = false;
			this.lblTangentPressure.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTangentPressure.Location = new System.Drawing.Point(234, 124);
			this.lblTangentPressure.Name = "lblTangentPressure";
			this.lblTangentPressure.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTangentPressure.Size = new System.Drawing.Size(34, 17);
			this.lblTangentPressure.TabIndex = 87;
			this.lblTangentPressure.Text = "0";
			this.lblTangentPressure.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _lblLabel_6
			// 
			this._lblLabel_6.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_6.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_6.Location = new System.Drawing.Point(4, 118);
			this._lblLabel_6.Name = "_lblLabel_6";
			this._lblLabel_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_6.Size = new System.Drawing.Size(52, 31);
			this._lblLabel_6.TabIndex = 85;
			this._lblLabel_6.Text = "Pressure (tangent)";
			// 
			// _lblLabel_4
			// 
			this._lblLabel_4.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_4.Location = new System.Drawing.Point(8, 204);
			this._lblLabel_4.Name = "_lblLabel_4";
			this._lblLabel_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_4.Size = new System.Drawing.Size(66, 17);
			this._lblLabel_4.TabIndex = 59;
			this._lblLabel_4.Text = "Granularity:";
			// 
			// lblContext
			// 
			this.lblContext.BackColor = System.Drawing.SystemColors.Control;
			this.lblContext.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblContext.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblContext.Location = new System.Drawing.Point(4, 252);
			this.lblContext.Name = "lblContext";
			this.lblContext.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblContext.Size = new System.Drawing.Size(264, 21);
			this.lblContext.TabIndex = 58;
			// 
			// _lblButtons_7
			// 
			this._lblButtons_7.BackColor = System.Drawing.SystemColors.Control;
			this._lblButtons_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblButtons_7.Enabled = false;
			this._lblButtons_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblButtons_7.Location = new System.Drawing.Point(164, 184);
			this._lblButtons_7.Name = "_lblButtons_7";
			this._lblButtons_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblButtons_7.Size = new System.Drawing.Size(13, 17);
			this._lblButtons_7.TabIndex = 57;
			this._lblButtons_7.Text = "8";
			// 
			// _lblButtons_6
			// 
			this._lblButtons_6.BackColor = System.Drawing.SystemColors.Control;
			this._lblButtons_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblButtons_6.Enabled = false;
			this._lblButtons_6.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblButtons_6.Location = new System.Drawing.Point(148, 184);
			this._lblButtons_6.Name = "_lblButtons_6";
			this._lblButtons_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblButtons_6.Size = new System.Drawing.Size(13, 17);
			this._lblButtons_6.TabIndex = 56;
			this._lblButtons_6.Text = "7";
			// 
			// _lblButtons_5
			// 
			this._lblButtons_5.BackColor = System.Drawing.SystemColors.Control;
			this._lblButtons_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblButtons_5.Enabled = false;
			this._lblButtons_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblButtons_5.Location = new System.Drawing.Point(132, 184);
			this._lblButtons_5.Name = "_lblButtons_5";
			this._lblButtons_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblButtons_5.Size = new System.Drawing.Size(13, 17);
			this._lblButtons_5.TabIndex = 55;
			this._lblButtons_5.Text = "6";
			// 
			// _lblButtons_4
			// 
			this._lblButtons_4.BackColor = System.Drawing.SystemColors.Control;
			this._lblButtons_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblButtons_4.Enabled = false;
			this._lblButtons_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblButtons_4.Location = new System.Drawing.Point(116, 184);
			this._lblButtons_4.Name = "_lblButtons_4";
			this._lblButtons_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblButtons_4.Size = new System.Drawing.Size(13, 17);
			this._lblButtons_4.TabIndex = 54;
			this._lblButtons_4.Text = "5";
			// 
			// _lblButtons_3
			// 
			this._lblButtons_3.BackColor = System.Drawing.SystemColors.Control;
			this._lblButtons_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblButtons_3.Enabled = false;
			this._lblButtons_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblButtons_3.Location = new System.Drawing.Point(100, 184);
			this._lblButtons_3.Name = "_lblButtons_3";
			this._lblButtons_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblButtons_3.Size = new System.Drawing.Size(13, 17);
			this._lblButtons_3.TabIndex = 53;
			this._lblButtons_3.Text = "4";
			// 
			// _lblButtons_2
			// 
			this._lblButtons_2.BackColor = System.Drawing.SystemColors.Control;
			this._lblButtons_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblButtons_2.Enabled = false;
			this._lblButtons_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblButtons_2.Location = new System.Drawing.Point(84, 184);
			this._lblButtons_2.Name = "_lblButtons_2";
			this._lblButtons_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblButtons_2.Size = new System.Drawing.Size(13, 17);
			this._lblButtons_2.TabIndex = 52;
			this._lblButtons_2.Text = "3";
			// 
			// _lblButtons_1
			// 
			this._lblButtons_1.BackColor = System.Drawing.SystemColors.Control;
			this._lblButtons_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblButtons_1.Enabled = false;
			this._lblButtons_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblButtons_1.Location = new System.Drawing.Point(68, 184);
			this._lblButtons_1.Name = "_lblButtons_1";
			this._lblButtons_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblButtons_1.Size = new System.Drawing.Size(13, 17);
			this._lblButtons_1.TabIndex = 51;
			this._lblButtons_1.Text = "2";
			// 
			// _lblButtons_0
			// 
			this._lblButtons_0.BackColor = System.Drawing.SystemColors.Control;
			this._lblButtons_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblButtons_0.Enabled = false;
			this._lblButtons_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblButtons_0.Location = new System.Drawing.Point(52, 184);
			this._lblButtons_0.Name = "_lblButtons_0";
			this._lblButtons_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblButtons_0.Size = new System.Drawing.Size(13, 17);
			this._lblButtons_0.TabIndex = 50;
			this._lblButtons_0.Text = "1";
			// 
			// _lblLabel_5
			// 
			this._lblLabel_5.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_5.Location = new System.Drawing.Point(8, 184);
			this._lblLabel_5.Name = "_lblLabel_5";
			this._lblLabel_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_5.Size = new System.Drawing.Size(41, 13);
			this._lblLabel_5.TabIndex = 49;
			this._lblLabel_5.Text = "Buttons:";
			// 
			// lblZ
			// 
			this.lblZ.BackColor = System.Drawing.SystemColors.Control;
			this.lblZ.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblZ.Enabled = false;
			this.lblZ.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblZ.Location = new System.Drawing.Point(234, 70);
			this.lblZ.Name = "lblZ";
			this.lblZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblZ.Size = new System.Drawing.Size(34, 17);
			this.lblZ.TabIndex = 46;
			this.lblZ.Text = "0";
			this.lblZ.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _lblLabel_2
			// 
			this._lblLabel_2.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_2.Location = new System.Drawing.Point(20, 68);
			this._lblLabel_2.Name = "_lblLabel_2";
			this._lblLabel_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_2.Size = new System.Drawing.Size(13, 13);
			this._lblLabel_2.TabIndex = 44;
			this._lblLabel_2.Text = "Z";
			// 
			// lblPressure
			// 
			this.lblPressure.BackColor = System.Drawing.SystemColors.Control;
			this.lblPressure.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPressure.Enabled = false;
			this.lblPressure.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPressure.Location = new System.Drawing.Point(234, 96);
			this.lblPressure.Name = "lblPressure";
			this.lblPressure.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPressure.Size = new System.Drawing.Size(34, 17);
			this.lblPressure.TabIndex = 38;
			this.lblPressure.Text = "0";
			this.lblPressure.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblY
			// 
			this.lblY.BackColor = System.Drawing.SystemColors.Control;
			this.lblY.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblY.Enabled = false;
			this.lblY.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblY.Location = new System.Drawing.Point(233, 46);
			this.lblY.Name = "lblY";
			this.lblY.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblY.Size = new System.Drawing.Size(34, 17);
			this.lblY.TabIndex = 37;
			this.lblY.Text = "0";
			this.lblY.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblX
			// 
			this.lblX.BackColor = System.Drawing.SystemColors.Control;
			this.lblX.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblX.Enabled = false;
			this.lblX.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblX.Location = new System.Drawing.Point(233, 22);
			this.lblX.Name = "lblX";
			this.lblX.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblX.Size = new System.Drawing.Size(34, 17);
			this.lblX.TabIndex = 36;
			this.lblX.Text = "0";
			this.lblX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _lblLabel_0
			// 
			this._lblLabel_0.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_0.Location = new System.Drawing.Point(20, 20);
			this._lblLabel_0.Name = "_lblLabel_0";
			this._lblLabel_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_0.Size = new System.Drawing.Size(13, 17);
			this._lblLabel_0.TabIndex = 35;
			this._lblLabel_0.Text = "X";
			// 
			// _lblLabel_1
			// 
			this._lblLabel_1.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_1.Location = new System.Drawing.Point(20, 44);
			this._lblLabel_1.Name = "_lblLabel_1";
			this._lblLabel_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_1.Size = new System.Drawing.Size(13, 17);
			this._lblLabel_1.TabIndex = 34;
			this._lblLabel_1.Text = "Y";
			// 
			// _lblLabel_3
			// 
			this._lblLabel_3.BackColor = System.Drawing.SystemColors.Control;
			this._lblLabel_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._lblLabel_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lblLabel_3.Location = new System.Drawing.Point(4, 88);
			this._lblLabel_3.Name = "_lblLabel_3";
			this._lblLabel_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._lblLabel_3.Size = new System.Drawing.Size(50, 29);
			this._lblLabel_3.TabIndex = 33;
			this._lblLabel_3.Text = "Pressure (normal)";
			this._lblLabel_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Connect
			// 
			this.Connect.BackColor = System.Drawing.SystemColors.Control;
			this.Connect.Cursor = System.Windows.Forms.Cursors.Default;
			this.Connect.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Connect.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Connect.Location = new System.Drawing.Point(26, 23);
			this.Connect.Name = "Connect";
			this.Connect.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Connect.Size = new System.Drawing.Size(85, 26);
			this.Connect.TabIndex = 141;
			this.Connect.Text = "Connect";
			this.Connect.UseVisualStyleBackColor = false;
			this.Connect.Click += new System.EventHandler(this.cmdConnect_Click);
			// 
			// Enable
			// 
			this.Enable.BackColor = System.Drawing.SystemColors.Control;
			this.Enable.Cursor = System.Windows.Forms.Cursors.Default;
			this.Enable.Enabled = false;
			this.Enable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Enable.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Enable.Location = new System.Drawing.Point(26, 51);
			this.Enable.Name = "Enable";
			this.Enable.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Enable.Size = new System.Drawing.Size(85, 26);
			this.Enable.TabIndex = 140;
			this.Enable.Text = "Enable";
			this.Enable.UseVisualStyleBackColor = false;
			this.Enable.Click += new System.EventHandler(this.Enable_Click);
			// 
			// chkDigitise
			// 
			this.chkDigitise.BackColor = System.Drawing.SystemColors.Control;
			this.chkDigitise.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkDigitise.Enabled = false;
			this.chkDigitise.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkDigitise.Location = new System.Drawing.Point(26, 82);
			this.chkDigitise.Name = "chkDigitise";
			this.chkDigitise.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkDigitise.Size = new System.Drawing.Size(92, 17);
			this.chkDigitise.TabIndex = 139;
			this.chkDigitise.Text = "Digitise Mode";
			this.chkDigitise.UseVisualStyleBackColor = false;
			this.chkDigitise.CheckedChanged += new System.EventHandler(this.chkDigitise_CheckedChanged);
			// 
			// Disconnect
			// 
			this.Disconnect.BackColor = System.Drawing.SystemColors.Control;
			this.Disconnect.Cursor = System.Windows.Forms.Cursors.Default;
			this.Disconnect.Enabled = false;
			this.Disconnect.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Disconnect.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Disconnect.Location = new System.Drawing.Point(143, 52);
			this.Disconnect.Name = "Disconnect";
			this.Disconnect.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Disconnect.Size = new System.Drawing.Size(85, 26);
			this.Disconnect.TabIndex = 145;
			this.Disconnect.Text = "Disconnect";
			this.Disconnect.UseVisualStyleBackColor = false;
			this.Disconnect.Click += new System.EventHandler(this.Disconnect_Click);
			// 
			// Disable
			// 
			this.Disable.BackColor = System.Drawing.SystemColors.Control;
			this.Disable.Cursor = System.Windows.Forms.Cursors.Default;
			this.Disable.Enabled = false;
			this.Disable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Disable.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Disable.Location = new System.Drawing.Point(143, 23);
			this.Disable.Name = "Disable";
			this.Disable.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Disable.Size = new System.Drawing.Size(85, 26);
			this.Disable.TabIndex = 146;
			this.Disable.Text = "Disable";
			this.Disable.UseVisualStyleBackColor = false;
			this.Disable.Click += new System.EventHandler(this.Disable_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblExtensionAbsSize);
			this.groupBox1.Controls.Add(this.lblStatusMaxRate);
			this.groupBox1.Controls.Add(this.lblExtensionTag);
			this.groupBox1.Controls.Add(this.lblExtensionRelSize);
			this.groupBox1.Controls.Add(this.lblDevName);
			this.groupBox1.Controls.Add(this.lblExtensionMask);
			this.groupBox1.Controls.Add(this.lblDeviceAzimuth);
			this.groupBox1.Controls.Add(this.lblStatusSysContexts);
			this.groupBox1.Controls.Add(this.lblDeviceZ);
			this.groupBox1.Controls.Add(this.lblDeviceY);
			this.groupBox1.Controls.Add(this.lblStatusContexts);
			this.groupBox1.Controls.Add(this.lblStatusMgrHandles);
			this.groupBox1.Controls.Add(this.lblDevicePnPID);
			this.groupBox1.Controls.Add(this.lblDeviceX);
			this.groupBox1.Controls.Add(this.lblDeviceMaxPktRate);
			this.groupBox1.Controls.Add(this.lblDeviceMargins);
			this.groupBox1.Controls.Add(this.lblDeviceNormalPressure);
			this.groupBox1.Location = new System.Drawing.Point(28, 419);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(624, 225);
			this.groupBox1.TabIndex = 147;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Device Status";
			// 
			// lblExtensionAbsSize
			// 
			this.lblExtensionAbsSize.AutoSize = true;
			this.lblExtensionAbsSize.Location = new System.Drawing.Point(386, 133);
			this.lblExtensionAbsSize.Name = "lblExtensionAbsSize";
			this.lblExtensionAbsSize.Size = new System.Drawing.Size(91, 13);
			this.lblExtensionAbsSize.TabIndex = 164;
			this.lblExtensionAbsSize.Text = "ExtensionAbsSize";
			// 
			// lblStatusMaxRate
			// 
			this.lblStatusMaxRate.AutoSize = true;
			this.lblStatusMaxRate.Location = new System.Drawing.Point(385, 70);
			this.lblStatusMaxRate.Name = "lblStatusMaxRate";
			this.lblStatusMaxRate.Size = new System.Drawing.Size(80, 13);
			this.lblStatusMaxRate.TabIndex = 160;
			this.lblStatusMaxRate.Text = "StatusMaxRate";
			// 
			// lblExtensionTag
			// 
			this.lblExtensionTag.AutoSize = true;
			this.lblExtensionTag.Location = new System.Drawing.Point(386, 111);
			this.lblExtensionTag.Name = "lblExtensionTag";
			this.lblExtensionTag.Size = new System.Drawing.Size(72, 13);
			this.lblExtensionTag.TabIndex = 163;
			this.lblExtensionTag.Text = "ExtensionTag";
			// 
			// lblExtensionRelSize
			// 
			this.lblExtensionRelSize.AutoSize = true;
			this.lblExtensionRelSize.Location = new System.Drawing.Point(386, 155);
			this.lblExtensionRelSize.Name = "lblExtensionRelSize";
			this.lblExtensionRelSize.Size = new System.Drawing.Size(89, 13);
			this.lblExtensionRelSize.TabIndex = 162;
			this.lblExtensionRelSize.Text = "ExtensionRelSize";
			// 
			// lblDevName
			// 
			this.lblDevName.AutoSize = true;
			this.lblDevName.Location = new System.Drawing.Point(14, 18);
			this.lblDevName.Name = "lblDevName";
			this.lblDevName.Size = new System.Drawing.Size(72, 13);
			this.lblDevName.TabIndex = 156;
			this.lblDevName.Text = "Device Name";
			// 
			// lblExtensionMask
			// 
			this.lblExtensionMask.AutoSize = true;
			this.lblExtensionMask.Location = new System.Drawing.Point(387, 176);
			this.lblExtensionMask.Name = "lblExtensionMask";
			this.lblExtensionMask.Size = new System.Drawing.Size(79, 13);
			this.lblExtensionMask.TabIndex = 161;
			this.lblExtensionMask.Text = "ExtensionMask";
			// 
			// lblDeviceAzimuth
			// 
			this.lblDeviceAzimuth.AutoSize = true;
			this.lblDeviceAzimuth.Location = new System.Drawing.Point(15, 177);
			this.lblDeviceAzimuth.Name = "lblDeviceAzimuth";
			this.lblDeviceAzimuth.Size = new System.Drawing.Size(78, 13);
			this.lblDeviceAzimuth.TabIndex = 155;
			this.lblDeviceAzimuth.Text = "DeviceAzimuth";
			// 
			// lblStatusSysContexts
			// 
			this.lblStatusSysContexts.AutoSize = true;
			this.lblStatusSysContexts.Location = new System.Drawing.Point(385, 48);
			this.lblStatusSysContexts.Name = "lblStatusSysContexts";
			this.lblStatusSysContexts.Size = new System.Drawing.Size(118, 13);
			this.lblStatusSysContexts.TabIndex = 159;
			this.lblStatusSysContexts.Text = "Status System Contexts";
			// 
			// lblDeviceZ
			// 
			this.lblDeviceZ.AutoSize = true;
			this.lblDeviceZ.Location = new System.Drawing.Point(15, 154);
			this.lblDeviceZ.Name = "lblDeviceZ";
			this.lblDeviceZ.Size = new System.Drawing.Size(48, 13);
			this.lblDeviceZ.TabIndex = 154;
			this.lblDeviceZ.Text = "DeviceZ";
			// 
			// lblDeviceY
			// 
			this.lblDeviceY.AutoSize = true;
			this.lblDeviceY.Location = new System.Drawing.Point(15, 131);
			this.lblDeviceY.Name = "lblDeviceY";
			this.lblDeviceY.Size = new System.Drawing.Size(48, 13);
			this.lblDeviceY.TabIndex = 152;
			this.lblDeviceY.Text = "DeviceY";
			// 
			// lblStatusContexts
			// 
			this.lblStatusContexts.AutoSize = true;
			this.lblStatusContexts.Location = new System.Drawing.Point(385, 26);
			this.lblStatusContexts.Name = "lblStatusContexts";
			this.lblStatusContexts.Size = new System.Drawing.Size(78, 13);
			this.lblStatusContexts.TabIndex = 157;
			this.lblStatusContexts.Text = "StatusContexts";
			// 
			// lblStatusMgrHandles
			// 
			this.lblStatusMgrHandles.AutoSize = true;
			this.lblStatusMgrHandles.Location = new System.Drawing.Point(385, 92);
			this.lblStatusMgrHandles.Name = "lblStatusMgrHandles";
			this.lblStatusMgrHandles.Size = new System.Drawing.Size(124, 13);
			this.lblStatusMgrHandles.TabIndex = 158;
			this.lblStatusMgrHandles.Text = "Status Manager Handles";
			// 
			// lblDevicePnPID
			// 
			this.lblDevicePnPID.AutoSize = true;
			this.lblDevicePnPID.Location = new System.Drawing.Point(16, 201);
			this.lblDevicePnPID.Name = "lblDevicePnPID";
			this.lblDevicePnPID.Size = new System.Drawing.Size(72, 13);
			this.lblDevicePnPID.TabIndex = 153;
			this.lblDevicePnPID.Text = "DevicePnPID";
			// 
			// lblDeviceX
			// 
			this.lblDeviceX.AutoSize = true;
			this.lblDeviceX.Location = new System.Drawing.Point(15, 108);
			this.lblDeviceX.Name = "lblDeviceX";
			this.lblDeviceX.Size = new System.Drawing.Size(48, 13);
			this.lblDeviceX.TabIndex = 151;
			this.lblDeviceX.Text = "DeviceX";
			// 
			// lblDeviceMaxPktRate
			// 
			this.lblDeviceMaxPktRate.AutoSize = true;
			this.lblDeviceMaxPktRate.Location = new System.Drawing.Point(15, 39);
			this.lblDeviceMaxPktRate.Name = "lblDeviceMaxPktRate";
			this.lblDeviceMaxPktRate.Size = new System.Drawing.Size(100, 13);
			this.lblDeviceMaxPktRate.TabIndex = 148;
			this.lblDeviceMaxPktRate.Text = "DeviceMaxPktRate";
			// 
			// lblDeviceMargins
			// 
			this.lblDeviceMargins.AutoSize = true;
			this.lblDeviceMargins.Location = new System.Drawing.Point(15, 62);
			this.lblDeviceMargins.Name = "lblDeviceMargins";
			this.lblDeviceMargins.Size = new System.Drawing.Size(78, 13);
			this.lblDeviceMargins.TabIndex = 149;
			this.lblDeviceMargins.Text = "DeviceMargins";
			// 
			// lblDeviceNormalPressure
			// 
			this.lblDeviceNormalPressure.AutoSize = true;
			this.lblDeviceNormalPressure.Location = new System.Drawing.Point(15, 85);
			this.lblDeviceNormalPressure.Name = "lblDeviceNormalPressure";
			this.lblDeviceNormalPressure.Size = new System.Drawing.Size(115, 13);
			this.lblDeviceNormalPressure.TabIndex = 150;
			this.lblDeviceNormalPressure.Text = "DeviceNormalPressure";
			// 
			// picDraw
			// 
			this.picDraw.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.picDraw.Location = new System.Drawing.Point(342, 19);
			this.picDraw.Name = "picDraw";
			this.picDraw.Size = new System.Drawing.Size(256, 192);
			this.picDraw.TabIndex = 149;
			this.picDraw.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(339, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 13);
			this.label1.TabIndex = 150;
			this.label1.Text = "Captured Data";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.Disconnect);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.chkDigitise);
			this.groupBox2.Controls.Add(this.Enable);
			this.groupBox2.Controls.Add(this.Connect);
			this.groupBox2.Controls.Add(this.Disable);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(26, 14);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(273, 105);
			this.groupBox2.TabIndex = 151;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Device Connectivity Control";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.SystemColors.Control;
			this.label6.Cursor = System.Windows.Forms.Cursors.Default;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.OrangeRed;
			this.label6.Location = new System.Drawing.Point(125, 58);
			this.label6.Name = "label6";
			this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label6.Size = new System.Drawing.Size(13, 13);
			this.label6.TabIndex = 148;
			this.label6.Text = "5";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.SystemColors.Control;
			this.label5.Cursor = System.Windows.Forms.Cursors.Default;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.OrangeRed;
			this.label5.Location = new System.Drawing.Point(124, 30);
			this.label5.Name = "label5";
			this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label5.Size = new System.Drawing.Size(13, 13);
			this.label5.TabIndex = 147;
			this.label5.Text = "4";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.OrangeRed;
			this.label2.Location = new System.Drawing.Point(10, 82);
			this.label2.Name = "label2";
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label2.Size = new System.Drawing.Size(13, 13);
			this.label2.TabIndex = 124;
			this.label2.Text = "3";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.SystemColors.Control;
			this.label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.OrangeRed;
			this.label3.Location = new System.Drawing.Point(10, 30);
			this.label3.Name = "label3";
			this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label3.Size = new System.Drawing.Size(13, 17);
			this.label3.TabIndex = 123;
			this.label3.Text = "1";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.SystemColors.Control;
			this.label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.OrangeRed;
			this.label4.Location = new System.Drawing.Point(10, 54);
			this.label4.Name = "label4";
			this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label4.Size = new System.Drawing.Size(13, 17);
			this.label4.TabIndex = 122;
			this.label4.Text = "2";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Lime;
			this.pictureBox1.Location = new System.Drawing.Point(14, 21);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(36, 17);
			this.pictureBox1.TabIndex = 152;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Blue;
			this.pictureBox2.Location = new System.Drawing.Point(14, 46);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(36, 17);
			this.pictureBox2.TabIndex = 153;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Red;
			this.pictureBox3.Location = new System.Drawing.Point(14, 71);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(36, 17);
			this.pictureBox3.TabIndex = 154;
			this.pictureBox3.TabStop = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.SystemColors.Control;
			this.label8.Cursor = System.Windows.Forms.Cursors.Default;
			this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label8.Location = new System.Drawing.Point(56, 23);
			this.label8.Name = "label8";
			this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label8.Size = new System.Drawing.Size(46, 13);
			this.label8.TabIndex = 123;
			this.label8.Text = "(0 to 20)";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.SystemColors.Control;
			this.label10.Cursor = System.Windows.Forms.Cursors.Default;
			this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label10.Location = new System.Drawing.Point(56, 73);
			this.label10.Name = "label10";
			this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label10.Size = new System.Drawing.Size(58, 13);
			this.label10.TabIndex = 155;
			this.label10.Text = "(40 to 100)";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.SystemColors.Control;
			this.label11.Cursor = System.Windows.Forms.Cursors.Default;
			this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label11.Location = new System.Drawing.Point(56, 48);
			this.label11.Name = "label11";
			this.label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label11.Size = new System.Drawing.Size(52, 13);
			this.label11.TabIndex = 156;
			this.label11.Text = "(20 to 40)";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.pictureBox1);
			this.groupBox3.Controls.Add(this.pictureBox2);
			this.groupBox3.Controls.Add(this.pictureBox3);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Location = new System.Drawing.Point(343, 225);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(129, 109);
			this.groupBox3.TabIndex = 157;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "% Pressure";
			// 
			// ButtonClear
			// 
			this.ButtonClear.Location = new System.Drawing.Point(539, 217);
			this.ButtonClear.Name = "ButtonClear";
			this.ButtonClear.Size = new System.Drawing.Size(59, 25);
			this.ButtonClear.TabIndex = 158;
			this.ButtonClear.Text = "Clear";
			this.ButtonClear.UseVisualStyleBackColor = true;
			this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
			// 
			// MainFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(669, 656);
			this.Controls.Add(this.ButtonClear);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.picDraw);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.frmStatus);
			this.Name = "MainFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Digitizer Interface for Signature Scanner (WintTab Compatible - Wacom Intuos4)";
			this.Deactivate += new System.EventHandler(this.MainFrm_Deactivated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrm_Closed);
			this.Activated += new System.EventHandler(this.MainFrm_Activated);
			this.Load += new System.EventHandler(this.MainFrm_Load);
			this.frmStatus.ResumeLayout(false);
			this.frmStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldGranularity)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picDraw)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
