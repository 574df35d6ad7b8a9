/*
 * Event handlers that turn the form's controls into writes at fixed addresses in the attached
 * process's memory, and mirror each value into CurrentSettings. Text and track-bar handlers mostly
 * follow one pattern: check ProcessHandle, parse the input, write the bytes, update lblStatus,
 * then store the value. A parse failure throws before anything is written or stored. Check boxes
 * hand their state to the matching *_Switch method. Loading the form starts the scanner thread,
 * and closing it clears Running, switches every feature off and notifies the remote console.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace TelbeVik
{
	//=======================================================//
	public partial class NTOForm : Form
	{
		// GUI Menu
		private void NTOForm_Load(Object sender, EventArgs e)
		{
			// The working directory is stored before the scanner thread starts, so it is already
			// set when ScanThread begins.
			CurrentDirectory = Environment.CurrentDirectory;
			// Start scanner
			scannerThread = new Thread(ScanThread); scannerThread.Start();
		}
		private void NTOForm_FormClosing(Object sender, FormClosingEventArgs e)
		{
			// Running is cleared first, then SwitchAllOff runs, and the remote console is told of
			// the close before its connection is dropped.
			Running = false;
			SwitchAllOff();
			// Notify the Remote Console if it is connected
			if (tc != null)
			{
				tc.TC_NotifyClose();
				tc.Disconnect();
			}
		}
		private void SteerlockBox1_Click(System.Object sender, System.EventArgs e)
		{
			// These handlers use Click rather than CheckedChanged, so only a user click reaches
			// the switch; setting Checked from code does not raise Click.
			Steerlock_Switch(SteerlockBox1.Checked);
		}
		private void RevBouncerBox1_Click(System.Object sender, System.EventArgs e)
		{		
			RevBouncer_Switch(RevBouncerBox1.Checked);
		}
		private void RPMDroptBox_TextChanged(System.Object sender, System.EventArgs e)
		{
			// TextChanged fires on every keystroke, so typing 0.25 writes 0, then 0.2, then 0.25
			// in turn. Text that does not parse, such as a lone "-", reaches the catch with
			// nothing written.
			if (ProcessHandle != IntPtr.Zero && RPMDroptBox.Text != null && RPMDroptBox.Text != "")
			{
				try
				{
					// Convert.ToSingle parses with the current culture, so which decimal separator
					// the box accepts depends on the machine's locale. The float's four bytes are
					// written as they are.
					memTools.WriteToMem((IntPtr)0x5C10E4, 4, BitConverter.GetBytes(Convert.ToSingle(RPMDroptBox.Text)));
					lblStatus.Text = "Drop Amount : " + Convert.ToSingle(RPMDroptBox.Text);
					// The stored drop is what the launch limiter puts back at this same address
					// when it is turned off.
					CurrentSettings.RPMDrop = Convert.ToSingle(RPMDroptBox.Text);
				}
				catch
				{
					lblStatus.Text = "Drop Amount : invalid input";
				}
			}
		}
		private void RPMDelayBox_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && RPMDelayBox.Text != null && RPMDelayBox.Text != "")
			{
				try
				{
					// The value is parsed with ToInt32, so text such as "1.5" throws here before
					// any write and reaches the catch. It is stored as a float, as CurrentSettings
					// and the launch limiter keep it.
					memTools.WriteToMem((IntPtr)0x5C1008, 4, BitConverter.GetBytes((float)Convert.ToInt32(RPMDelayBox.Text)));
					lblStatus.Text = "Max cut off delay : " + Convert.ToSingle(RPMDelayBox.Text);
					CurrentSettings.RPMMaxDelay = Convert.ToSingle(RPMDelayBox.Text);
				}
				catch
				{
					lblStatus.Text = "Max cut off delay : invalid input";
				}
			}
		}
		private void LaunchLimitercheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Turning the limiter on only records the flag and writes nothing here. Turning it off
			// writes 1.0 to one address, then restores the stored delay and drop at the addresses
			// their text boxes write, so the last typed values apply again.
			CurrentSettings.LaunchLimiterFlag = LaunchLimitercheckBox1.Checked;
			if (CurrentSettings.LaunchLimiterFlag) lblStatus.Text = "Launch Limiter activated";
			else
			{
				memTools.WriteToMem((IntPtr)0x5C11AC, 4, BitConverter.GetBytes(1.0f));
				memTools.WriteToMem((IntPtr)0x5C1008, 4, BitConverter.GetBytes(CurrentSettings.RPMMaxDelay));
				memTools.WriteToMem((IntPtr)0x5C10E4, 4, BitConverter.GetBytes(CurrentSettings.RPMDrop));
				lblStatus.Text = "Launch Limiter disabled";
			}
		}
		private void LaunchLimitertextBox1_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (LaunchLimitertextBox1.Text != null && LaunchLimitertextBox1.Text != "")
			{
				try
				{
					// The launch RPM is only kept in CurrentSettings. Nothing is written to memory
					// here, which is why ProcessHandle is not checked.
					CurrentSettings.LaunchRPM = Convert.ToSingle(LaunchLimitertextBox1.Text);
					lblStatus.Text = "Launch RPM : " + CurrentSettings.LaunchRPM;
				}
				catch
				{
					lblStatus.Text = "Launch RPM : invalid input";
				}
			}
		}
		private void TurboOverriderBox1_Click(System.Object sender, System.EventArgs e)
		{
			TurboOverrider_Switch(TurboOverriderBox1.Checked);
		}
		private void TurboStatelabel1_Click(System.Object sender, System.EventArgs e)
		{
			// Each click moves one step around the cycle 0 NA, 1 turbo, 2 supercharger, and back
			// to 0. For example, state 1 runs the supercharger case and leaves the state at 2.
			switch (CurrentSettings.CurrentEngine.TurboAttached)
			{
				case 2: // Remove Supercharger
					// The int 12 is written as four bytes; both boosted states write 13 to the
					// same address.
					memTools.WriteToMem((IntPtr)0x5C1140, 4, BitConverter.GetBytes(12));
					TurboStatelabel1.Text = "NA";
					TurboStatelabel1.ForeColor = Color.Blue;
					lblStatus.Text = "Naturally aspirated";
					CurrentSettings.CurrentEngine.TurboAttached = 0;
					break;
				case 0: // Attach Turbo
					// A supercharger still active from an earlier cycle is switched off before the
					// turbo is fitted.
					if (CurrentSettings.CurrentEngine.SuperchargerFlag) Supercharger_Switch(false); // Forces removal of supercharger if NA
					memTools.WriteToMem((IntPtr)0x5C1140, 4, BitConverter.GetBytes(13));
					TurboStatelabel1.Text = "TURBO";
					TurboStatelabel1.ForeColor = Color.Red;
					lblStatus.Text = "Turbo attached";
					CurrentSettings.CurrentEngine.TurboAttached = 1;
					break;
				case 1: // Attach Supercharger
					// The turbo and the supercharger write the same value here; they differ only
					// in whether Supercharger_Switch has set SuperchargerFlag.
					memTools.WriteToMem((IntPtr)0x5C1140, 4, BitConverter.GetBytes(13));
					TurboStatelabel1.Text = "BLOWER";
					TurboStatelabel1.ForeColor = Color.Green;
					if (!CurrentSettings.CurrentEngine.SuperchargerFlag) Supercharger_Switch(true);
					// The flag is read again after the switch call, so the status line shows
					// whether the attach actually took effect.
					if (CurrentSettings.CurrentEngine.SuperchargerFlag) lblStatus.Text = "Supercharger attached"; else lblStatus.Text = "Unable to attach supercharger !";
					// The state becomes 2 even when the attach failed, so the next click still
					// goes to the NA case.
					CurrentSettings.CurrentEngine.TurboAttached = 2;
					break;
			}
		}
		private void TurboPressureBox1_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && TurboPressureBox1.Text != null && TurboPressureBox1.Text != "")
			{
				try
				{
					// The boost follows the same keystroke-by-keystroke write and
					// culture-dependent parse as the RPM drop box.
					memTools.WriteToMem((IntPtr)0x5C1144, 4, BitConverter.GetBytes(Convert.ToSingle(TurboPressureBox1.Text)));
					lblStatus.Text = "Boost pressure : " + Convert.ToSingle(TurboPressureBox1.Text);
					CurrentSettings.CurrentEngine.TurboPressure = Convert.ToSingle(TurboPressureBox1.Text); ;
				}
				catch
				{
					lblStatus.Text = "Boost pressure : invalid input";
				}
			}
		}
		private void DTDBox1_Click(System.Object sender, System.EventArgs e)
		{
			DTDD1_Switch(DTDBox1.Checked);
		}
		private void FrontWheelcomboBox1_DropDownClosed(System.Object sender, System.EventArgs e)
		{
			// DropDownClosed also fires when the list closes without a new choice, so the current
			// wheel is written again.
			if (ProcessHandle != IntPtr.Zero && FrontWheelcomboBox1.SelectedItem != null)
			{
				lblStatus.Text = "Front wheel : " + FrontWheelcomboBox1.SelectedItem.ToString();
				// With custom sizes checked, only the wheel Id is stored; the cWF boxes write
				// these four addresses instead.
				if (FrontWheelcomboBox1.SelectedItem != null && !CustomWS.Checked)
				{
					Wheel tempWheel = (Wheel)FrontWheelcomboBox1.SelectedItem;
					memTools.WriteToMem((IntPtr)0x5C1074, 4, BitConverter.GetBytes(tempWheel.RimHeight));
					// Rim width is scaled by the rim width slider's factor. For example, a rim
					// width of 0.2 with a factor of 1.1 writes 0.22.
					memTools.WriteToMem((IntPtr)0x5C1078, 4, BitConverter.GetBytes(tempWheel.RimWidth * CurrentSettings.RimWidth_Value));
					memTools.WriteToMem((IntPtr)0x5C1070, 4, BitConverter.GetBytes(tempWheel.HeightRatio));
					memTools.WriteToMem((IntPtr)0x5C105C, 4, BitConverter.GetBytes(tempWheel.TyreWidth));
				}
				// Update current wheel to save
				CurrentSettings.FrontWheel = ((Wheel)FrontWheelcomboBox1.SelectedItem).Id;
			}
		}
		private void RearWheelcomboBox1_DropDownClosed(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && RearWheelcomboBox1.SelectedItem != null)
			{
				lblStatus.Text = "Rear wheel : " + RearWheelcomboBox1.SelectedItem.ToString();
				if (RearWheelcomboBox1.SelectedItem != null && !CustomWS.Checked)
				{
					Wheel tempWheel = (Wheel)RearWheelcomboBox1.SelectedItem;
					// The rear wheel uses its own four addresses, which are the same ones the cWB
					// boxes write.
					memTools.WriteToMem((IntPtr)0x5C1090, 4, BitConverter.GetBytes(tempWheel.RimHeight));
					memTools.WriteToMem((IntPtr)0x5C1094, 4, BitConverter.GetBytes(tempWheel.RimWidth * CurrentSettings.RimWidth_Value));
					memTools.WriteToMem((IntPtr)0x5C1098, 4, BitConverter.GetBytes(tempWheel.HeightRatio));
					memTools.WriteToMem((IntPtr)0x5C109C, 4, BitConverter.GetBytes(tempWheel.TyreWidth));
				}
				// Update current wheel to save
				CurrentSettings.RearWheel = ((Wheel)RearWheelcomboBox1.SelectedItem).Id;
			}
		}
		private void WheelShopcheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Turning the shop off also unchecks CustomWS. If it was checked, that raises
			// CustomWS_CheckedChanged, which switches the custom shop off and disables the six
			// size boxes.
			WheelShop_Switch(WheelShopcheckBox1.Checked);
			if (WheelShopcheckBox1.Checked)
			{ CustomWS.Enabled = true; }
			else
			{ CustomWS.Enabled = false; CustomWS.Checked = false; }
		}
		private void CustomWS_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// The six custom size boxes can only be edited while the custom shop is on.
			CustomWheelShop_Switch(CustomWS.Checked);
			if (CustomWS.Checked)
			{ cWF1.Enabled = true; cWF2.Enabled = true; cWF3.Enabled = true; cWB1.Enabled = true; cWB2.Enabled = true; cWB3.Enabled = true; }
			else
			{ cWF1.Enabled = false; cWF2.Enabled = false; cWF3.Enabled = false; cWB1.Enabled = false; cWB2.Enabled = false; cWB3.Enabled = false; }
		}
		private void cWF1_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && cWF1.Text != null && cWF1.Text != "")
			{
				try
				{
					// Width is divided by 1000, and only the rim value is scaled. With 225 and a
					// factor of 1.1, the rim address gets 0.2475 and the tyre address gets 0.225.
					memTools.WriteToMem((IntPtr)0x5C1078, 4, BitConverter.GetBytes((Convert.ToSingle(cWF1.Text) / 1000.0f) * CurrentSettings.RimWidth_Value));
					memTools.WriteToMem((IntPtr)0x5C105C, 4, BitConverter.GetBytes(Convert.ToSingle(cWF1.Text) / 1000.0f));
					lblStatus.Text = "W : " + Convert.ToSingle(cWF1.Text);
					CurrentSettings.CustomWheelF1 = Convert.ToSingle(cWF1.Text);
				}
				catch
				{
					lblStatus.Text = "W : invalid input";
				}
			}
		}
		private void cWF2_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && cWF2.Text != null && cWF2.Text != "")
			{
				try
				{
					// Height is divided by 100, so 45 writes 0.45 to the address that holds the
					// selected wheel's HeightRatio.
					memTools.WriteToMem((IntPtr)0x5C1070, 4, BitConverter.GetBytes(Convert.ToSingle(cWF2.Text) / 100.0f));
					lblStatus.Text = "H : " + Convert.ToSingle(cWF2.Text);
					CurrentSettings.CustomWheelF2 = Convert.ToSingle(cWF2.Text);
				}
				catch
				{
					lblStatus.Text = "H : invalid input";
				}
			}
		}
		private void cWF3_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && cWF3.Text != null && cWF3.Text != "")
			{
				try
				{
					// Multiplied by 0.0254 and halved, so 17 writes 0.2159 to the address the
					// combo box fills from RimHeight.
					memTools.WriteToMem((IntPtr)0x5C1074, 4, BitConverter.GetBytes(Convert.ToSingle(cWF3.Text) * 0.0254f / 2.0f));
					lblStatus.Text = "R : " + Convert.ToSingle(cWF3.Text);
					CurrentSettings.CustomWheelF3 = Convert.ToSingle(cWF3.Text);
				}
				catch
				{
					lblStatus.Text = "R : invalid input";
				}
			}
		}
		private void cWB1_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && cWB1.Text != null && cWB1.Text != "")
			{
				try
				{
					// The rear width follows the same arithmetic as cWF1, at the rear addresses.
					memTools.WriteToMem((IntPtr)0x5C1094, 4, BitConverter.GetBytes((Convert.ToSingle(cWB1.Text) / 1000.0f) * CurrentSettings.RimWidth_Value));
					memTools.WriteToMem((IntPtr)0x5C109C, 4, BitConverter.GetBytes(Convert.ToSingle(cWB1.Text) / 1000.0f));
					lblStatus.Text = "W : " + Convert.ToSingle(cWB1.Text);
					CurrentSettings.CustomWheelB1 = Convert.ToSingle(cWB1.Text);
				}
				catch
				{
					lblStatus.Text = "W : invalid input";
				}
			}
		}
		private void cWB2_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && cWB2.Text != null && cWB2.Text != "")
			{
				try
				{
					// Rear height is divided by 100, the same as cWF2.
					memTools.WriteToMem((IntPtr)0x5C1098, 4, BitConverter.GetBytes(Convert.ToSingle(cWB2.Text) / 100.0f));
					lblStatus.Text = "H : " + Convert.ToSingle(cWB2.Text);
					CurrentSettings.CustomWheelB2 = Convert.ToSingle(cWB2.Text);
				}
				catch
				{
					lblStatus.Text = "H : invalid input";
				}
			}
		}
		private void cWB3_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && cWB3.Text != null && cWB3.Text != "")
			{
				try
				{
					// Rear R is multiplied by 0.0254 and halved, the same as cWF3.
					memTools.WriteToMem((IntPtr)0x5C1090, 4, BitConverter.GetBytes(Convert.ToSingle(cWB3.Text) * 0.0254f / 2.0f));
					lblStatus.Text = "R : " + Convert.ToSingle(cWB3.Text);
					CurrentSettings.CustomWheelB3 = Convert.ToSingle(cWB3.Text);
				}
				catch
				{
					lblStatus.Text = "R : invalid input";
				}
			}
		}
		private void RimWidthtrackBar1_Scroll(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero)
			{
				// The slider value becomes a factor of 1 plus value/100, so 20 gives 1.2. Both rim
				// widths are recomputed from the wheels selected in the combo boxes.
				CurrentSettings.RimWidth_Value = 1.0f + RimWidthtrackBar1.Value / 100.0f;
				Wheel tempWheel = (Wheel)FrontWheelcomboBox1.SelectedItem;
				memTools.WriteToMem((IntPtr)0x5C1078, 4, BitConverter.GetBytes(tempWheel.RimWidth * CurrentSettings.RimWidth_Value));
				tempWheel = (Wheel)RearWheelcomboBox1.SelectedItem;
				memTools.WriteToMem((IntPtr)0x5C1094, 4, BitConverter.GetBytes(tempWheel.RimWidth * CurrentSettings.RimWidth_Value));
				lblStatus.Text = "Rim width : " + RimWidthtrackBar1.Value + "%";
			}
		}
		private void TyreWarmercheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			TyreWarmers_Switch(TyreWarmercheckBox1.Checked);
		}
		private void TireWarmertrackBar1_Scroll(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero)
			{
				// For example, a value of 10 gives 2000 + 65 = 2065 at the first address and 2065
				// / 2 + 5 = 1037.5 at the second.
				CurrentSettings.TyreWarmers_Value = 2000.0f + TireWarmertrackBar1.Value * 6.5f;
				memTools.WriteToMem((IntPtr)0x54E034, 4, BitConverter.GetBytes(CurrentSettings.TyreWarmers_Value));
				memTools.WriteToMem((IntPtr)0x54E030, 4, BitConverter.GetBytes(CurrentSettings.TyreWarmers_Value / 2.0f + 5.0f));
				// Any nonzero value turns the warmers on. Zero turns them off, even though the two
				// values above were just written.
				if (TireWarmertrackBar1.Value != 0)
				{
					// Activate tire warmers function
					byte[] tirewarmers_on = new byte[2] { 0xEB, 0 };
					// The two-byte patch goes to a code address; the off branch writes the other
					// byte pair to the same place.
					memTools.WriteToMem((IntPtr)0x44C0CA, (uint)tirewarmers_on.Length, tirewarmers_on);
					TyreWarmers_Switch(true);
					CurrentSettings.TyreWarmersFlag = true;
					// Setting Checked from code raises TyreWarmercheckBox1_CheckedChanged when the
					// state changes, so TyreWarmers_Switch can run a second time.
					TyreWarmercheckBox1.Checked = true;
					TyreWarmercheckBox1.Refresh();
					lblStatus.Text = "Tire Warmers : +" + TireWarmertrackBar1.Value + "°C";
				}
				else
				{
					// Deactivate tire warmers function
					byte[] tirewarmers_off = new byte[2] { 0x90, 0x90 };
					memTools.WriteToMem((IntPtr)0x44C0CA, (uint)tirewarmers_off.Length, tirewarmers_off);
					TyreWarmers_Switch(false);
					CurrentSettings.TyreWarmersFlag = false;
					// Only the stored value is reset to 0; memory keeps the 2000 and 1005 written
					// above.
					CurrentSettings.TyreWarmers_Value = 0;
					TyreWarmercheckBox1.Checked = false;
					TyreWarmercheckBox1.Refresh();
					lblStatus.Text = "Tire Warmers removed";
				}
			}
		}
		private void CambercheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Camber_Switch(CambercheckBox1.Checked);
		}
		private void CamberFronttrackBar1_Scroll(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero)
			{
				// Degrees become radians: 3 gives 3 / 360 × 2π ≈ 0.05236.
				CurrentSettings.CamberFront = (float)((CamberFronttrackBar1.Value / 360.0f) * 2.0f * 3.141592654);
				memTools.WriteToMem((IntPtr)0x5C1170, 4, BitConverter.GetBytes(CurrentSettings.CamberFront));
				lblStatus.Text = "Front Camber : " + CamberFronttrackBar1.Value + "°";
			}
		}
		private void CamberReartrackBar1_Scroll(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero)
			{
				// The rear camber uses the same degree-to-radian conversion as the front.
				CurrentSettings.CamberRear = (float)((CamberReartrackBar1.Value / 360.0f) * 2.0f * 3.141592654);
				memTools.WriteToMem((IntPtr)0x5C1174, 4, BitConverter.GetBytes(CurrentSettings.CamberRear));
				lblStatus.Text = "Rear Camber : " + CamberReartrackBar1.Value + "°";
			}
		}
		private void WheelTrackcheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			WheelTrack_Switch(WheelTrackcheckBox1.Checked);
		}
		private void WheelTrackFronttrackBar2_Scroll(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero)
			{
				// Centimetres are divided by 100, so 150 writes 1.5.
				CurrentSettings.WheelTrackFront = WheelTrackFronttrackBar2.Value / 100.0f;
				memTools.WriteToMem((IntPtr)0x5C1178, 4, BitConverter.GetBytes(CurrentSettings.WheelTrackFront));
				lblStatus.Text = "Front wheel track : " + WheelTrackFronttrackBar2.Value + "cm";
			}
		}
		private void WheelTrackReartrackBar1_Scroll(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero)
			{
				// The rear track uses the same cm/100 conversion.
				CurrentSettings.WheelTrackRear = WheelTrackReartrackBar1.Value / 100.0f;
				memTools.WriteToMem((IntPtr)0x5C117C, 4, BitConverter.GetBytes(CurrentSettings.WheelTrackRear));
				lblStatus.Text = "Rear wheel track : " + WheelTrackReartrackBar1.Value + "cm";
			}
		}
		private void SmokeMaximizerCheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			SmokeMaximizer_Switch(SmokeMaximizerCheckBox1.Checked);
		}
		private void SpeedometercheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Speedometer_Switch(SpeedometercheckBox1.Checked);
		}
		private void SpeedometertextBox1_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && SpeedometertextBox1.Text != null && SpeedometertextBox1.Text != "")
			{
				try
				{
					// The limit follows the same keystroke-by-keystroke write as the other
					// TextChanged boxes.
					memTools.WriteToMem((IntPtr)0x5C114C, 4, BitConverter.GetBytes(Convert.ToSingle(SpeedometertextBox1.Text)));
					lblStatus.Text = "Speedometer limit : " + Convert.ToSingle(SpeedometertextBox1.Text);
					CurrentSettings.Speedometer_Value = Convert.ToSingle(SpeedometertextBox1.Text); ;
				}
				catch
				{
					lblStatus.Text = "Speedometer limit : invalid input";
				}
			}
		}
		private void CarWeightcheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Weight_Switch(CarWeightcheckBox1.Checked);
		}
		private void CarWeighttextBox1_LostFocus(System.Object sender, System.EventArgs e)
		{
			// From here on the text handlers use LostFocus, so a value is parsed and written once,
			// when the box is left, not on every keystroke.
			if (ProcessHandle != IntPtr.Zero && CarWeighttextBox1.Text != null && CarWeighttextBox1.Text != "")
			{
				try
				{
					memTools.WriteToMem((IntPtr)0x5C1004, 4, BitConverter.GetBytes(Convert.ToSingle(CarWeighttextBox1.Text)));
					lblStatus.Text = "Weight : " + Convert.ToSingle(CarWeighttextBox1.Text) + "Kgs";
					CurrentSettings.Weight = Convert.ToSingle(CarWeighttextBox1.Text);
				}
				catch
				{
					lblStatus.Text = "Weight : invalid input";
				}
			}
		}
		private void DisplacementcheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Displacement_Switch(DisplacementcheckBox1.Checked);
		}
		private void DisplacementtextBox1_LostFocus(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && DisplacementtextBox1.Text != null && DisplacementtextBox1.Text != "")
			{
				try
				{
					memTools.WriteToMem((IntPtr)0x5C1044, 4, BitConverter.GetBytes(Convert.ToSingle(DisplacementtextBox1.Text)));
					lblStatus.Text = "Displacement : " + Convert.ToSingle(DisplacementtextBox1.Text) + "cc";
					CurrentSettings.CurrentEngine.Displacement = Convert.ToSingle(DisplacementtextBox1.Text);
				}
				catch
				{
					lblStatus.Text = "Displacement : invalid input";
				}
			}
		}
		private void CylinderscheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Cylinders_Switch(CylinderscheckBox1.Checked);
		}
		private void CylinderstextBox1_LostFocus(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && CylinderstextBox1.Text != null && CylinderstextBox1.Text != "")
			{
				try
				{
					// Convert.ToByte rejects text outside 0–255, which lands in the catch. The
					// byte is widened to a short, giving two little-endian bytes, and only the
					// first is written. For example, 6 gives {6, 0}, so 6 is written.
					memTools.WriteToMem((IntPtr)0x5C1154, 1, BitConverter.GetBytes((short)Convert.ToByte(CylinderstextBox1.Text)));
					// The status parses the same text as a float, so it shows the number that was
					// typed.
					lblStatus.Text = "Cylinders : " + Convert.ToSingle(CylinderstextBox1.Text);
					CurrentSettings.CurrentEngine.Cylinders = Convert.ToByte(CylinderstextBox1.Text);
				}
				catch
				{
					lblStatus.Text = "Cylinders : invalid input";
				}
			}
		}
		private void TorquecheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Torque_Switch(TorquecheckBox1.Checked);
		}
		private void TorquetextBox1_LostFocus(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && TorquetextBox1.Text != null && TorquetextBox1.Text != "")
			{
				try
				{
					// High torque takes a float, like power and displacement.
					memTools.WriteToMem((IntPtr)0x5C112C, 4, BitConverter.GetBytes(Convert.ToSingle(TorquetextBox1.Text)));
					lblStatus.Text = "Torque : " + Convert.ToSingle(TorquetextBox1.Text);
					CurrentSettings.CurrentEngine.Torque = Convert.ToSingle(TorquetextBox1.Text);
				}
				catch
				{
					lblStatus.Text = "Torque : invalid input";
				}
			}
		}
		private void Torque2checkBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Torque2_Switch(Torque2checkBox1.Checked);
		}
		private void Torque2textBox1_LostFocus(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && Torque2textBox1.Text != null && Torque2textBox1.Text != "")
			{
				try
				{
					// The low torque value has its own address, separate from the one
					// TorquetextBox1 writes.
					memTools.WriteToMem((IntPtr)0x5C1010, 4, BitConverter.GetBytes(Convert.ToSingle(Torque2textBox1.Text)));
					lblStatus.Text = "Torque low: " + Convert.ToSingle(Torque2textBox1.Text);
					CurrentSettings.CurrentEngine.Torque2 = Convert.ToSingle(Torque2textBox1.Text);
				}
				catch
				{
					lblStatus.Text = "Torque low : invalid input";
				}
			}
		}
		private void PowercheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Power_Switch(PowercheckBox1.Checked);
		}
		private void PowertextBox1_LostFocus(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && PowertextBox1.Text != null && PowertextBox1.Text != "")
			{
				try
				{
					memTools.WriteToMem((IntPtr)0x5C1118, 4, BitConverter.GetBytes(Convert.ToSingle(PowertextBox1.Text)));
					lblStatus.Text = "Power : " + Convert.ToSingle(PowertextBox1.Text);
					CurrentSettings.CurrentEngine.Power = Convert.ToSingle(PowertextBox1.Text);
				}
				catch
				{
					lblStatus.Text = "Power : invalid input";
				}
			}
		}
		private void RevLimcheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			RevLim_Switch(RevLimcheckBox1.Checked);
		}
		private void RevLimtextBox1_LostFocus(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && RevLimtextBox1.Text != null && RevLimtextBox1.Text != "")
			{
				try
				{
					memTools.WriteToMem((IntPtr)0x5C1048, 4, BitConverter.GetBytes(Convert.ToSingle(RevLimtextBox1.Text)));
					// The status shows the typed number times 10, but the typed number itself is
					// written and stored. For example, 800 writes 800 and shows 8000.
					lblStatus.Text = "Max Engine RPM : " + (Convert.ToSingle(RevLimtextBox1.Text) * 10.0f);
					CurrentSettings.CurrentEngine.RevLim = Convert.ToSingle(RevLimtextBox1.Text);
				}
				catch
				{
					lblStatus.Text = "Max Engine RPM : invalid input";
				}
			}
		}
		private void RubberCompoundcheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			RubberCompound_Switch(RubberCompoundcheckBox1.Checked);
		}
		private void RubberCompoundcomboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// The list position is written directly as one byte, so the first compound writes
				// 0.
				byte[] a = { (byte) RubberCompoundcomboBox1.SelectedIndex };
				memTools.WriteToMem((IntPtr)0x5C10C4, 1, a);
				lblStatus.Text = "Rubber Compound : " + RubberCompoundcomboBox1.SelectedItem;
				CurrentSettings.RubberCompound = a[0];
			}
			catch
			{
				lblStatus.Text = "Rubber Compound : can't write memory";
			}
		}
		private void EngLayoutcheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			EngineLayout_Switch(EngLayoutcheckBox1.Checked);
		}
		private void EngLayoutlabel1_Click(System.Object sender, System.EventArgs e)
		{
			// The layout cycles 0, 1, 2 and wraps to 0: from 2, 2 + 1 = 3, and 3 % 3 = 0 gives
			// Inline.
			CurrentSettings.CurrentEngine.EngLayout += 1;
			CurrentSettings.CurrentEngine.EngLayout %= 3;
			if (CurrentSettings.CurrentEngine.EngLayout == 0) { EngLayoutlabel1.Text = "INLINE"; lblStatus.Text = "Engine Layout : Inline"; }
			else if (CurrentSettings.CurrentEngine.EngLayout == 1) { EngLayoutlabel1.Text = "FLAT"; lblStatus.Text = "Engine Layout : Flat"; }
			else { EngLayoutlabel1.Text = "VEE"; lblStatus.Text = "Engine Layout : Vee"; }
			// Write selection
			byte[] a = { (byte)CurrentSettings.CurrentEngine.EngLayout };
			// Only one byte is written, after the label shows the new layout.
			memTools.WriteToMem((IntPtr)0x5C107C, 1, a);
		}
		private void DriveTypecheckBox2_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			DriveType_Switch(DriveTypecheckBox2.Checked);
		}
		private void DriveTypelabel1_Click(System.Object sender, System.EventArgs e)
		{
			// The value is kept in 1–3, but the cycle order is RWD, AWD, FWD. Traced: 1 → 2 → 2 →
			// 3 (AWD), 3 → 4 → 1 → 2 (FWD), 2 → 3 → 0 → 1 (RWD). A starting value of 0 goes to 2.
			CurrentSettings.CurrentEngine.DriveType += 1;
			CurrentSettings.CurrentEngine.DriveType %= 3;
			CurrentSettings.CurrentEngine.DriveType += 1;
			if (CurrentSettings.CurrentEngine.DriveType == 1) { DriveTypelabel1.Text = "RWD"; lblStatus.Text = "Drive Type : RWD"; }
			else if (CurrentSettings.CurrentEngine.DriveType == 2) { DriveTypelabel1.Text = "FWD"; lblStatus.Text = "Drive Type : FWD"; }
			else { DriveTypelabel1.Text = "AWD"; lblStatus.Text = "Drive Type : AWD"; }
			// Write selection
			byte[] a = { (byte) CurrentSettings.CurrentEngine.DriveType };
			memTools.WriteToMem((IntPtr)0x5C10D0, 1, a);
		}
		private void GearBoxTypecheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			GearBoxType_Switch(GearBoxTypecheckBox1.Checked);
		}
		private void GearBoxTypecomboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// The list position is shifted up by one, so the first item writes 1 and the third
				// writes 3.
				int SelectedIndex = GearBoxTypecomboBox1.SelectedIndex;
				SelectedIndex += 1; // Automatic Mode Safeguard
				byte[] a = { (byte) SelectedIndex };
				memTools.WriteToMem((IntPtr)0x5C1150, 1, a);
				lblStatus.Text = "Gearbox type : " + GearBoxTypecomboBox1.SelectedItem;
				CurrentSettings.CurrentEngine.GearBoxType = a[0];
			}
			catch
			{
				lblStatus.Text = "Gearbox type : can't write memory";
			}
		}
		private void GearscheckBox2_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Gears_Switch(GearscheckBox2.Checked);
		}
		private void GearstextBox1_LostFocus(System.Object sender, System.EventArgs e)
		{
			if (ProcessHandle != IntPtr.Zero && GearstextBox1.Text != null && GearstextBox1.Text != "")
			{
				try
				{
					// Gears use the same byte-range check and single-byte write as the cylinder
					// count.
					memTools.WriteToMem((IntPtr)0x5C100C, 1, BitConverter.GetBytes((short)Convert.ToByte(GearstextBox1.Text)));
					lblStatus.Text = "Gears : " + Convert.ToSingle(GearstextBox1.Text);
					CurrentSettings.CurrentEngine.Gears = Convert.ToByte(GearstextBox1.Text);
				}
				catch
				{
					lblStatus.Text = "Gears : invalid input";
				}
			}
		}
		private void DifferentialcheckBox1_Click(System.Object sender, System.EventArgs e)
		{
			Differential_Switch(DifferentialcheckBox1.Checked);
		}
		private void DiffTypelabel1_Click(System.Object sender, System.EventArgs e)
		{
			// The type toggles between 2 (viscous) and 3 (LSD). Any value other than 2, including
			// a first-time 0, becomes 2.
			if (CurrentSettings.CurrentEngine.Differential == 2)
			{ CurrentSettings.CurrentEngine.Differential = 3; DiffTypelabel1.Text = "LSD"; lblStatus.Text = "Differential : LSD"; }
			else
			{ CurrentSettings.CurrentEngine.Differential = 2; DiffTypelabel1.Text = "VISC."; lblStatus.Text = "Differential : Viscous"; }
			// Restart Differential function if activated
			if (CurrentSettings.CurrentEngine.DifferentialFlag) { CurrentSettings.CurrentEngine.DifferentialFlag = false; Differential_Switch(DifferentialcheckBox1.Checked); }
		}
		private void TurboLagcheckBox1_Click(System.Object sender, System.EventArgs e)
		{
			// Like the other Click handlers, this one reacts only to user clicks, not to Checked
			// being set from code.
			TurboLag_Switch(TurboLagcheckBox1.Checked);
		}
	} //=======//
} // namespace //
