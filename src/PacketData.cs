using System;

namespace PriteVio
{
	/// <summary>
	/// Data from lightning stick
	/// </summary>
	public class PacketData
	{
		//Properties that are changable. Based on the controls on the application window.
		#region ApplicationFlags
		/// <summary>
		/// About page flag
		/// </summary>
		public bool appAboutFlag { get; set; }

		/// <summary>
		/// Fiber Status
		/// </summary>
		public bool fiberStatusFlag { get; set; }

		/// <summary>
		/// Copper Status
		/// </summary>
		public bool copperStatusFlag { get; set; }

		/// <summary>
		/// Dashboard Page
		/// </summary>
		public bool appDashFlag { get; set; }

		/// <summary>
		///  Fiber port Control page
		/// </summary>
		public bool appFPCFlag { get; set; }

		/// <summary>
		/// Fiber Transciever page
		/// </summary>
		public bool appFTFlag { get; set; }

		/// <summary>
		/// Copper PHY page
		/// </summary>
		public bool appCPFlag { get; set; }

		/// <summary>
		/// Copper port control page
		/// </summary>
		public bool appCPCFlag { get; set; }

		/// <summary>
		/// Stats page
		/// </summary>
		public bool appStatsFlag { get; set; }

		/// <summary>
		/// Thresholds page
		/// </summary>
		public bool appAlarmsFlag { get; set; }

		/// <summary>
		/// Virtual cable test page
		/// </summary>
		public bool appVCTFlag { get; set; }

		/// <summary>
		/// Advanced 1 page
		/// </summary>
		public bool appAdvGlobalFlag { get; set; }

		/// <summary>
		/// Advanced 2
		/// </summary>
		public bool appAdvPortFlag { get; set; }

		/// <summary>
		/// Advanced 3
		/// </summary>
		public bool appAdvPHYFlag { get; set; }

		/// <summary>
		/// Advance diag, lower page
		/// </summary>
		public bool appAdvDiagFlag0 { get; set; }

		/// <summary>
		/// Diag, upper page
		/// </summary>
		public bool appAdvDiagFlag128 { get; set; }

		/// <summary>
		/// diag control bytes
		/// </summary>
		public bool appAdvDiagFlag256 { get; set; }

		/// <summary>
		/// diag, warning/alarms
		/// </summary>
		public bool appAdvDiagFlag384 { get; set; }

		/// <summary>
		/// flash firmware region page
		/// </summary>
		public bool appFlashReadFlag { get; set; }

		/// <summary>
		/// Prepare transciever for tranmsission
		/// </summary>
		public bool appPrepTXFlag { get; set; }
		#endregion

		//About Page Variables
		#region Unsorted data vars
		/// <summary>
		///The current firmware version of the device
		/// </summary>
		public String firmware { get; set; }

		/// <summary>
		/// The current PCB revision version.
		/// </summary>
		public String revision { get; set; }

		/// <summary>
		/// The speed settings of the device: copper, fiber speeds
		/// </summary>
		public String deviceSpeed { get; set; }

		//DashBoard Variables

		/// <summary>
		/// The fiber side speed speed in mbps
		/// </summary>
		public String fiberSpeed { get; set; }

		/// <summary>
		/// Fiber side duplex full or half duplex
		/// </summary>
		public String fiberDuplex { get; set; }

		/// <summary>
		/// Fiber side is link online?? 1 or 0 (1 if is online)
		/// </summary>
		public String fiberLink { get; set; }

		/// <summary>
		/// Fiber side link uptime duration
		/// </summary>
		public String fiberTime { get; set; }

		/// <summary>
		/// Copper side speed in mbps
		/// </summary>
		public String copperSpeed { get; set; }

		/// <summary>
		/// Copper side Full or half duplex
		/// </summary>
		public String copperDuplex { get; set; }

		/// <summary>
		/// Copppper side link status, same as fiber
		/// </summary>
		public String copperLink { get; set; }

		/// <summary>
		/// Copper side uptime duration
		/// </summary>
		public String copperTime { get; set; }


		/// <summary>
		/// transceiver vendor name
		/// </summary>
		public String Vendor { get; set; }

		/// <summary>
		/// Vendor OUI
		/// </summary>
		public String VendorOUI { get; set; }

		/// <summary>
		/// VCC supply voltage
		/// </summary>
		public String VCC { get; set; }

		/// <summary>
		/// transceiver temperature
		/// </summary>
		public String Temp { get; set; }

		/// <summary>
		/// transceiver wavelength
		/// </summary>
		public String Wavelength { get; set; }

		/// <summary>
		/// transceiver millisecond time delay
		/// </summary>
		public String MSec { get; set; }

		/// <summary>
		/// Copper side type
		/// </summary>
		public String Copper { get; set; }

		/// <summary>
		/// 1000BASE-x for fiber, aka 1.25Gbps
		/// </summary>
		public String Fiber { get; set; }

		/// <summary>
		/// Tx signal power output, real time
		/// </summary>
		public String TxPow { get; set; }

		/// <summary>
		/// rx signal power output, real time
		/// </summary>
		public String RxPow { get; set; }

		/// <summary>
		/// Bias point for laser in mA
		/// </summary>
		public String TxBias { get; set; }

		/// <summary>
		/// transceiver serial number
		/// </summary>
		public String Serial { get; set; }

		/// <summary>
		/// transceiver part number
		/// </summary>
		public String Part { get; set; }

		/// <summary>
		/// Active alarms
		/// </summary>
		public String Alarms { get; set; }

		/// <summary>
		/// Active warnings
		/// </summary>
		public String Warnings { get; set; }

		public String Neg { get; set; }

		public String Fiberlink { get; set; }

		/// <summary>
		/// signal detected
		/// </summary>
		public String SigDetect { get; set; }

		/// <summary>
		/// Tx off status
		/// </summary>
		public String TxDisable { get; set; }
		#endregion
		#region Field threshold vars
		//Field Transciever Vars (thresholds)
		/// <summary>
		/// Alarm threshold low for temperature on sfp
		/// </summary>
		public String tempAlarmLow { get; set; }

		/// <summary>
		/// When thresholds are crossed, actions can be taken
		/// </summary>
		public String tempAlarmHigh { get; set; }

		/// <summary>
		/// Warning threshold. see temp alarmlow
		/// </summary>
		public String tempWarningLow { get; set; }

		/// <summary>
		/// see temp alarmlow
		/// </summary>
		public String tempWarningHigh { get; set; }

		/// <summary>
		/// Voltage alarm threshold low.
		/// </summary>
		public String voltAlarmLow { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String voltAlarmHigh { get; set; }

		/// <summary>
		/// see voltAlarmLow
		/// </summary>
		public String voltWarningLow { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String voltWarningHigh { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String biasAlarmLow { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String biasAlarmHigh { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String biasWarningLow { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String biasWarningHigh { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String txPowerAlarmLow { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String txPowerAlarmHigh { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String txPowerWarningLow { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String txPowerWarningHigh { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String rxPowerAlarmLow { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String rxPowerAlarmHigh { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String rxPowerWarningLow { get; set; }

		/// <summary>
		/// see voltalarmlow
		/// </summary>
		public String rxPowerWarningHigh { get; set; }
		#endregion

		//Field Port Control Variables

		#region Fiber port control
		public String fiberRemoteFault { get; set; }

		public String fiberLinkPartnerFault { get; set; }

		public String fiberEnergyDetect { get; set; }

		public String fiberPHYInterface { get; set; }

		public String fiberControllerRev { get; set; }

		public String fiberPortState { get; set; }

		public String fiberFrameSize { get; set; }

		public String fiberEgressLimiting { get; set; }

		public String fiberTotalPackets { get; set; }

		public String fiberNoiseFiltering { get; set; }

		public String fiberAutoNeg { get; set; }

		public String fiberLoopback { get; set; }

		/// <summary>
		/// Copper Link up
		/// </summary>
		public String CPLink { get; set; }

		/// <summary>
		/// Copper speed in mbps
		/// </summary>
		public String CPSpeed { get; set; }

		/// <summary>
		/// Copper Duplex: half or full
		/// </summary>
		public String CPDuplex { get; set; }

		/// <summary>
		/// Copper fault
		/// </summary>
		public String CPFault { get; set; }

		/// <summary>
		/// Autonegotation. Is enabled/disabled
		/// </summary>
		public String CPAutoneg { get; set; }

		/// <summary>
		/// Copper Jabbing. Jabbing is too much data sent for the freed time alotted.
		/// </summary>
		public String CPJabber { get; set; }

		public String CPRemoteFault { get; set; }

		public String CPLPRF { get; set; }

		/// <summary>
		/// Link partner ability
		/// </summary>
		public String CPLPAbility { get; set; }

		/// <summary>
		/// Energy detect
		/// </summary>
		public String CPEnergy { get; set; }

		/// <summary>
		/// Loopback disabled or off
		/// </summary>
		public String CPLoopback { get; set; }

		public String CPTXDisable { get; set; }
		#endregion

		//Copper port control Variables
		#region Copper Port control
		public String CPCTemp { get; set; }

		public String CPCLink { get; set; }

		public String CPCSpeed { get; set; }

		public String CPCDuplex { get; set; }

		public String CPCInterface { get; set; }

		public String CPCRev { get; set; }

		public String CPCPort { get; set; }

		public String CPCRemoteFault { get; set; }

		public String CPCLPRF { get; set; }

		public String CPCFrame { get; set; }

		public String CPCEgress { get; set; }

		public String CPCPackets { get; set; }

		public String CPCNoise { get; set; }

		public String CPCLoopback { get; set; }
		#endregion

		#region Statistics vars
		/// <summary>
		/// STATS variables
		/// </summary>
		public String StatsRXGood { get; set; }

		public String StatsRXUnicast { get; set; }

		public String StatsRXBroadcast { get; set; }

		public String StatsRXMulticast { get; set; }

		public String StatsRXBad { get; set; }

		public String StatsRXUndersize { get; set; }

		public String StatsRXFragment { get; set; }

		public String StatsRXOversize { get; set; }

		public String StatsRXJabber { get; set; }

		public String StatsRXReceive { get; set; }

		public String StatsTXTotal { get; set; }

		public String StatsTXUnicast { get; set; }

		public String StatsTXBroadcast { get; set; }

		public String StatsTXMulticast { get; set; }

		public String StatsTXCollisions { get; set; }

		public String StatsTXDeferred { get; set; }

		public String StatsTXSingle { get; set; }

		public String StatsTXMultiple { get; set; }

		public String StatsTXExcessive { get; set; }

		public String StatsTXLate { get; set; }
		#endregion

		//VCT Variables
		#region VCT data vars

		/// <summary>
		/// Wire 1 on connection
		/// </summary>
		public String VCTStatus0 { get; set; }

		/// <summary>
		/// Wire 2 on connector
		/// </summary>
		public String VCTStatus1 { get; set; }

		/// <summary>
		/// Wire 3 on Connector
		/// </summary>
		public String VCTStatus2 { get; set; }

		/// <summary>
		/// Wire 4 on connector
		/// </summary>
		public String VCTStatus3 { get; set; }

		/// <summary>
		/// Distance from connector to short
		/// </summary>
		public String VCTDistance0 { get; set; }

		/// <summary>
		/// Distance from connector, second short
		/// </summary>
		public String VCTDistance1 { get; set; }

		/// <summary>
		/// Third distance
		/// </summary>
		public String VCTDistance2 { get; set; }

		/// <summary>
		/// Fourth distance
		/// </summary>
		public String VCTDistance3 { get; set; }

		/// <summary>
		/// Length of wire 1
		/// </summary>
		public String VCTLength0 { get; set; }

		/// <summary>
		/// Length of wire 2
		/// </summary>
		public String VCTLength1 { get; set; }

		/// <summary>
		/// Length of wire 3
		/// </summary>
		public String VCTLength2 { get; set; }

		/// <summary>
		/// Length of wire 4
		/// </summary>
		public String VCTLength3 { get; set; }

		/// <summary>
		/// Wire 1 Channel
		/// </summary>
		public String VCTChannel0 { get; set; }

		/// <summary>
		/// Wire 2 Channel
		/// </summary>
		public String VCTChannel1 { get; set; }

		/// <summary>
		/// Wire 3 Channel
		/// </summary>
		public String VCTChannel2 { get; set; }

		/// <summary>
		/// Wire 4 Channel
		/// </summary>
		public String VCTChannel3 { get; set; }

		/// <summary>
		/// Wire 1 Polarity
		/// </summary>
		public String VCTPolarity0 { get; set; }

		/// <summary>
		/// Wire 2 Polarity
		/// </summary>
		public String VCTPolarity1 { get; set; }

		/// <summary>
		/// Wire 3 Polarity
		/// </summary>
		public String VCTPolarity2 { get; set; }

		/// <summary>
		/// Wire 4 polarity
		/// </summary>
		public String VCTPolarity3 { get; set; }

		/// <summary>
		/// Wire 1 Skew
		/// </summary>
		public String VCTSkew0 { get; set; }

		/// <summary>
		/// Wire 2 Skew
		/// </summary>
		public String VCTSkew1 { get; set; }

		/// <summary>
		/// Wire 3 Skew
		/// </summary>
		public String VCTSkew2 { get; set; }

		/// <summary>
		/// Wire 4 Skew
		/// </summary>
		public String VCTSkew3 { get; set; }
		#endregion

		#region advanced/prep tx vars
		public String softwareDisable { get; set; }

		public String hardwareDisable { get; set; }
		#endregion

		// Advanced Settings
		/// <summary>
		/// Device Control Register
		/// </summary>
		public String[] advGlobal1 = new String[31];

		/// <summary>
		/// LED Control Registers
		/// </summary>
		public String[] advGlobal2 = new String[26];

		/// <summary>
		/// Copper port control registers
		/// </summary>
		public String[] advPortCop = new String[25];

		/// <summary>
		/// Fiber port control registers
		/// </summary>
		public String[] advPortFib = new String[25];

		/// <summary>
		/// Read Phy registers for copper, line side
		/// </summary>
		public String[] advPHYCop = new String[22];

		/// <summary>
		/// Read fiber side phy registers
		/// </summary>
		public String[] advPHYFib = new String[19];

		/// <summary>
		/// diag, warning and alarms control & variables
		/// </summary>
		public String[] advDiagA0 = new String[256];

		/// <summary>
		/// diag, realtime diag control and variables
		/// </summary>
		public String[] advDiagA2 = new String[256];

		/// <summary>
		/// FLASH firmware region
		/// </summary>
		public String[] flashFlags = new String[4];

		/// <summary>
		/// Incoming packet data
		/// </summary>
		private String[] recData = new String[512];

		
		/// <summary>
		/// Constructor, Initial zero check
		/// </summary>
		public PacketData()
		{
			// Only these properties start as empty strings. All other string properties stay null
			// until their page's reply is sorted. Fiber starts as a fixed label.
			Vendor 				= "";
			VendorOUI 			= "";
			VCC 				= "";
			Temp 				= "";
			MSec 				= "";
			Fiber 				= "1000BASE-X";
			Copper 				= "";
			TxPow 				= "";
			RxPow 				= "";
			TxBias 				= "";
			Serial 				= "";
			Part 				= "";
			Alarms 				= "";
			Warnings 			= "";
			Neg 				= "";
			Fiberlink 			= "";
		}

		//Sorting
		#region Sort Functions

		/// <summary>
		/// sorting old data
		/// </summary>
		/// <returns></returns>
		private bool setData()
		{
			Vendor = recData[8];
			VendorOUI = recData[9];
			VCC = recData[3];
			Temp = recData[2];
			MSec = recData[7];
			Fiber = recData[1];
			Copper = recData[0];
			TxPow = recData[5];
			RxPow = recData[6];
			TxBias = recData[4];
			Serial = recData[10];
			Part = recData[11];
			Neg = recData[12];
			Fiberlink = recData[13];
			return true;
		}

		/// <summary>
		/// Sorting about/version/speed data
		/// </summary>
		/// <returns>completion</returns>
		private bool setAboutData()
		{
			// The reply must be exactly 3 fields: firmware, PCB revision, speed settings.
			if (recData.Length == 3)
			{
				firmware = recData[0];
				revision = recData[1];
				deviceSpeed = recData[2];
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sorting Dashboard data
		/// </summary>
		/// <returns>completion</returns>
		private bool setDataDashboard()
		{
			// The reply holds 17 fields: fiber speed, duplex, link, seconds, minutes, hours, the
			// same six for copper, then temperature, voltage, bias, Tx power and Rx power.
			if (recData.Length == 17)
			{
				fiberSpeed = recData[0];
				fiberDuplex = recData[1];
				fiberLink = recData[2];
				String fS = recData[3];
				String fM = recData[4];
				String fH = recData[5];
				// The fields arrive as seconds, minutes, hours and are joined in reverse without
				// zero padding. Seconds "5", minutes "3", hours "12" give "12:3:5".
				fiberTime = fH + ":" + fM + ":" + fS;

				copperSpeed = recData[6];
				copperDuplex = recData[7];
				copperLink = recData[8];
				String cS = recData[9];
				String cM = recData[10];
				String cH = recData[11];
				copperTime = cH + ":" + cM + ":" + cS;

				// These five properties are also written by setDataFT, and fiberSpeed, fiberDuplex
				// and fiberLink by setDataFPC. The most recent reply of either page wins.
				Temp = recData[12];
				VCC  = recData[13];
				TxBias = recData[14];
				TxPow = recData[15];
				RxPow = recData[16];

				return true;
			}
			return false;
		}

		/// <summary>
		/// Sorting Fiber Transciever data
		/// </summary>
		/// <returns>completion</returns>
		private bool setDataFT()
		{
			// The reply must be exactly 11 fields. Vendor name is not among them, so Vendor keeps
			// its previous value.
			if (recData.Length == 11)
			{
				VendorOUI = recData[0];
				Part = recData[1];
				Serial = recData[2];
				Wavelength = recData[3];
				Temp = recData[4];
				VCC = recData[5];
				TxBias = recData[6];
				TxPow = recData[7];
				RxPow = recData[8];
				SigDetect = recData[9];
				TxDisable = recData[10];

				return true;
			}
			return false;
		}

		/// <summary>
		/// Sorting Transciever thresholds
		/// </summary>
		/// <returns></returns>
		private bool setDataAlarms()
		{
			//temp data is returned in hex at this time, but needs conversion to decimal
			// Conversion class handles all conversions from a hex string to a decimal string at the current time
			if (recData.Length == 20)
			{
				// Each group of four arrives as alarm high, alarm low, warning high, warning low.
				// That is the reverse of the low/high order the properties are declared in. Tx and
				// Rx power share the same conversion.
				tempAlarmHigh = Conversion.FromTransTemp(recData[0]);
				tempAlarmLow = Conversion.FromTransTemp(recData[1]);
				tempWarningHigh = Conversion.FromTransTemp(recData[2]);
				tempWarningLow = Conversion.FromTransTemp(recData[3]);

				voltAlarmHigh = Conversion.FromTransVolt(recData[4]);
				voltAlarmLow = Conversion.FromTransVolt(recData[5]);
				voltWarningHigh = Conversion.FromTransVolt(recData[6]);
				voltWarningLow = Conversion.FromTransVolt(recData[7]);

				biasAlarmHigh = Conversion.FromTransBias(recData[8]);
				biasAlarmLow = Conversion.FromTransBias(recData[9]);
				biasWarningHigh = Conversion.FromTransBias(recData[10]);
				biasWarningLow = Conversion.FromTransBias(recData[11]);

				txPowerAlarmHigh = Conversion.FromTransPower(recData[12]);
				txPowerAlarmLow = Conversion.FromTransPower(recData[13]);
				txPowerWarningHigh = Conversion.FromTransPower(recData[14]);
				txPowerWarningLow = Conversion.FromTransPower(recData[15]);

				rxPowerAlarmHigh = Conversion.FromTransPower(recData[16]);
				rxPowerAlarmLow = Conversion.FromTransPower(recData[17]);
				rxPowerWarningHigh = Conversion.FromTransPower(recData[18]);
				rxPowerWarningLow = Conversion.FromTransPower(recData[19]);

				return true;
			}
			return false;
		}

		/// <summary>
		/// Sorting Fiber Port control data
		/// </summary>
		/// <returns></returns>
		private bool setDataFPC()
		{
			// The reply holds exactly 14 fields. fiberEnergyDetect is not among them and is not
			// set here.
			if (recData.Length == 14)
			{ 
				fiberSpeed = recData[0];
				fiberDuplex = recData[1];
				fiberLink = recData[2];
				fiberRemoteFault = recData[3];
				fiberLinkPartnerFault = recData[4];
				fiberPHYInterface = recData[5];
				fiberControllerRev = recData[6];
				fiberPortState = recData[7];
				fiberFrameSize = recData[8];
				fiberEgressLimiting = recData[9];
				fiberTotalPackets = recData[10];
				fiberNoiseFiltering = recData[11];
				fiberAutoNeg = recData[12];
				fiberLoopback = recData[13];
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Sorting copper PHY data
		/// </summary>
		/// <returns></returns>
		private bool setDataCP()
		{
			// The reply holds exactly 10 fields. CPFault and CPLPAbility are not among them.
			if (recData.Length == 10)
			{
				CPLink = recData[0];
				CPSpeed = recData[1];
				CPDuplex = recData[2];
				CPEnergy = recData[3];
				CPAutoneg = recData[4];
				CPJabber = recData[5];
				CPRemoteFault = recData[6];
				CPLPRF = recData[7];
				CPLoopback = recData[8];
				CPTXDisable = recData[9];

				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Sorting copper connection data
		/// </summary>
		/// <returns></returns>
		private bool setDataCPC()
		{
			if (recData.Length == 13)
			{
				// The field order here is not the declaration order. Temperature comes first, and
				// link is field 3, after speed and duplex.
				CPCTemp = recData[0];
				CPCSpeed = recData[1];
				CPCDuplex = recData[2];
				CPCLink = recData[3];
				CPCInterface = recData[4];
				CPCRev = recData[5];
				CPCPort = recData[6];
				CPCFrame = recData[7];
				CPCEgress = recData[8];
				CPCPackets = recData[9];
				CPCLPRF = recData[10];
				CPCRemoteFault = recData[11];
				CPCLoopback = recData[12];
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sorting Statistical Data
		/// </summary>
		/// <returns></returns>
		private bool setDataStats()
		{
			// The reply holds 22 fields. Fields 0-1 and 11-12 are word pairs, and the remaining
			// fields are stored as received.
			if (recData.Length == 22)
			{
				uint lowWord, highWord = 0;
				// Convert.ToUInt32 throws FormatException on non-numeric text and
				// OverflowException above 4294967295. The exception leaves ParsePacket with
				// appStatsFlag already cleared.
				lowWord = System.Convert.ToUInt32(recData[0]);
				highWord = System.Convert.ToUInt32(recData[1]);
				// The count arrives as two 32-bit words, with the low word first. The cast to
				// ulong must come before the shift. Shifting a uint by 32 in C# uses a shift count
				// of 0, which would just OR the two words together. For example, low "5" and high
				// "1" gives 4294967301.
				StatsRXGood = ((ulong)highWord << 32 | lowWord).ToString();
				StatsRXUnicast = recData[2];
				StatsRXBroadcast = recData[3];
				StatsRXMulticast = recData[4];
				StatsRXBad = recData[5];
				StatsRXUndersize = recData[6];
				StatsRXFragment = recData[7];
				StatsRXOversize = recData[8];
				StatsRXJabber = recData[9];
				StatsRXReceive = recData[10];

				lowWord = System.Convert.ToUInt32(recData[11]);
				highWord = System.Convert.ToUInt32(recData[12]);
				StatsTXTotal = ((ulong)highWord << 32 | lowWord).ToString();
				StatsTXUnicast = recData[13];
				StatsTXBroadcast = recData[14];
				StatsTXMulticast = recData[15];
				StatsTXCollisions = recData[16];
				StatsTXDeferred = recData[17];
				StatsTXSingle = recData[18];
				StatsTXMultiple = recData[19];
				StatsTXExcessive = recData[20];
				StatsTXLate = recData[21];

				return true;
			}
			return false;
		}

		/// <summary>
		/// Sorting VCT Data
		/// </summary>
		/// <returns></returns>
		private bool setDataVCT()
		{
			if (recData.Length == 24)
			{
				// The reply holds 24 fields in groups of four, one per pair: status, length,
				// polarity, channel, skew, distance. This order differs from the order the
				// properties are declared in.
				VCTStatus0      = recData[0];
				VCTStatus1      = recData[1];
				VCTStatus2      = recData[2];
				VCTStatus3      = recData[3];
				VCTLength0      = recData[4];
				VCTLength1      = recData[5];
				VCTLength2      = recData[6];
				VCTLength3      = recData[7];
				VCTPolarity0    = recData[8];
				VCTPolarity1    = recData[9];
				VCTPolarity2    = recData[10];
				VCTPolarity3    = recData[11];
				VCTChannel0     = recData[12];
				VCTChannel1     = recData[13];
				VCTChannel2     = recData[14];
				VCTChannel3     = recData[15];
				VCTSkew0        = recData[16];
				VCTSkew1        = recData[17];
				VCTSkew2	      = recData[18];
				VCTSkew3        = recData[19];
				VCTDistance0    = recData[20];
				VCTDistance1    = recData[21];
				VCTDistance2    = recData[22];
				VCTDistance3    = recData[23];
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sorting Advanced older page
		/// </summary>
		private bool setDataAdvGlobal()
		{
			// The reply must carry at least 57 fields: 31 device-control values, then 26
			// LED-control values from field 31. Extra fields are ignored.
			if (recData.Length < 57)
				return false;
			for (int i = 0; i <= 30; i++)
			{
				advGlobal1[i] = recData[i];
			}
			for (int i = 0; i <= 25; i++)
			{
				advGlobal2[i] = recData[i + 31];
			}
			return true;
		}
		
		/// <summary>
		/// sorting advanced older page
		/// </summary>
		private bool setDataAdvPort()
		{
			// The reply must carry at least 50 fields: 25 copper values, then 25 fiber values
			// starting at field 25.
			if (recData.Length < 50)
				return false;
			for (int i = 0; i <= 24; i++)
			{
				advPortCop[i] = recData[i];
			}
			for (int i = 0; i <= 24; i++)
			{
				advPortFib[i] = recData[i + 25];
			}
			return true;
		}
		
		/// <summary>
		/// Sorting advancecd older page
		/// </summary>
		private bool setDataAdvPHY()
		{
			// The reply must carry at least 41 fields: 22 copper values, then 19 fiber values
			// starting at field 22.
			if (recData.Length < 41)
				return false;
			for (int i = 0; i <= 21; i++)
			{
				advPHYCop[i] = recData[i];
			}
			for (int i = 0; i <= 18; i++)
			{
				advPHYFib[i] = recData[i + 22];
			}
			return true;
		}

		/// <summary>
		/// Sorting Advancced diagnostics
		/// </summary>
		/// <param name="address"></param>
		/// <returns></returns>
		private bool setDataAdvDiag(int address)
		{
			// Each diagnostic reply must be exactly 128 fields, one half of a 256-entry page.
			if (recData.Length == 128)
			{
				// Addresses 0 and 128 fill the lower and upper halves of advDiagA0. Addresses 256
				// and 384 do the same in advDiagA2 after subtracting 256. For example, 384 fills
				// advDiagA2[128..255]. The address must be one of these four values to keep i +
				// offset below 256. An address of 512 or more copies nothing but still returns
				// true.
				if (address < 256)
				{
					for (int i = 0; i < 128; i++)
					{
						advDiagA0[i + address] = recData[i];
					}
				}
				else if (address < 512)
				{
					for (int i = 0; i < 128; i++)
					{
						advDiagA2[i + (address - 256)] = recData[i];
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// some of the flah memory data
		/// </summary>
		/// <returns></returns>
		private bool setDataFlashFlags()
		{
			// The reply must be exactly 4 fields.
			if (recData.Length == 4)
			{
				for (int i = 0; i <= 3; i++)
				{
					flashFlags[i] = recData[i];
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Preparing the transciever for transmission. 
		/// </summary>
		/// <returns></returns>
		private bool setDataPrepTX()
		{
			// The reply must be exactly 2 fields: software disable first, then hardware disable.
			if (recData.Length == 2)
			{
				softwareDisable = recData[0];
				hardwareDisable = recData[1];
				return true;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Sorting packet, sets boolean triggers
		/// </summary>
		/// <param name="pkt"></param>
		/// <returns></returns>
		public int ParsePacket(String pkt)
		{

			//added new check for firmware and SW errors. Error kicks app out of command mode due to firmware problem

			if (pkt.Equals("APPOLD")
				|| pkt.Equals("SETFIBERTHOUS")
				|| pkt.Equals("SETFIBERHALF")
				|| pkt.Equals("SETFIBERFULL")
				|| pkt.Equals("SETFIBERLBLINE")
				|| pkt.Equals("SETFIBERLBSERDES")
				|| pkt.Equals("SETFIBERLBINT")
				|| pkt.Equals("SETFIBERLBNORM")
				|| pkt.Equals("SETFIBER10240")
				|| pkt.Equals("SETFIBER2048")
				|| pkt.Equals("SETFIBER1522")
				|| pkt.Equals("SWRESET")
				|| pkt.Equals("SETCOPPERLBNORM")
				|| pkt.Equals("SETCOPPERLBINT")
				|| pkt.Contains("APPWRITEFLASH")
				|| pkt.Contains("FLASHERASE")
				|| pkt.Contains("APPWRITEFLAGS"))	//special flash setting written
			{
				// Acknowledgement of a write or control command. It carries no fields to sort. The
				// last three keywords use Contains because they may be followed by arguments. The
				// others must match the whole packet exactly.
				return 102;
			}

			// Threshold writes are matched by Contains because the packet carries arguments after
			// the keyword. One specific form returns 101 and every other form returns 102.
			if (pkt.Contains("SETTHRESHOLD"))
			{
				//special threshold setting written
				if (pkt.Contains("SETTHRESHOLD 26"))	//front of packet is counted from 0
					return 101;
					
				return 102;
			}
			
			// Returned before the flag checks, so any flag set by an earlier header stays pending.
			if (pkt.Equals("ERROR!"))
			{
				return -2;
			}

			//flag triggers, set when app buttons are set
			if (pkt.Contains("ABOUT"))
			{
				appAboutFlag = true;
				return 0;
			}
			if (pkt.Contains("APPDASHBOARD"))
			{
				appDashFlag = true;
				return 0;
			}
			if (pkt.Contains("APPFIBERCONTROL"))
			{
				appFPCFlag = true;
				return 0;
			}
			if (pkt.Contains("APPFIBERTRANS"))
			{
				appFTFlag = true;
				return 0;
			}
			if (pkt.Contains("APPCOPPERPHY"))
			{
				appCPFlag = true;
				return 0;
			}
			if (pkt.Contains("APPCOPPERCONTROL"))
			{
				appCPCFlag = true;
				return 0;
			}
			if (pkt.Contains("APPSTATS"))
			{
				appStatsFlag = true;
				return 0;
			}
			if (pkt.Contains("APPTHRESHOLDS"))
			{
				appAlarmsFlag = true;
				return 0;
			}
			if (pkt.Contains("APPVCT"))
			{
				appVCTFlag = true;
				return 0;
			}
			if (pkt.Contains("APPREADGLOBALS"))
			{
				appAdvGlobalFlag = true;
				return 0;
			}
			if (pkt.Contains("APPREADPORT"))
			{
				appAdvPortFlag = true;
				return 0;
			}
			if (pkt.Contains("APPREADPHY"))
			{
				appAdvPHYFlag = true;
				return 0;
			}
			if (pkt.Contains("APPREADDIAG 0"))
			{
				appAdvDiagFlag0 = true;
				return 0;
			}
			if (pkt.Contains("APPREADDIAG 128"))
			{
				appAdvDiagFlag128 = true;
				return 0;
			}
			if (pkt.Contains("APPREADDIAG 256"))
			{
				appAdvDiagFlag256 = true;
				return 0;
			}
			if (pkt.Contains("APPREADDIAG 384"))
			{
				appAdvDiagFlag384 = true;
				return 0;
			}
			if (pkt.Contains("APPFLASHFLAGS"))
			{
				appFlashReadFlag = true;
				return 0;
			}
			
			if (pkt.Contains("APPPREPTX"))
			{
				appPrepTXFlag = true;
				return 0;
			}
			

			//parse data and call data sorting 
			ParseData(pkt);
			// Only the first pending flag in this order is served per packet. Any other flag stays
			// set and claims the next data packet. Each flag is cleared before its sorter runs, so
			// a reply with the wrong field count returns -1 without leaving the flag pending.
			if (appAboutFlag)
			{
				appAboutFlag = false;
				if (setAboutData())
					return 1;
				return -1;
			}

			if (appDashFlag)
			{
				appDashFlag = false;
				if (setDataDashboard())
					return 2;
				return -1;
			}

			if (appFPCFlag)
			{
				appFPCFlag = false;
				if (setDataFPC())
					return 3;
				return -1;
			}

			if (appFTFlag)
			{
				appFTFlag = false;
				if (setDataFT())
					return 4;
				return -1;
			}

			if (appCPFlag)
			{
				appCPFlag = false;
				if (setDataCP())
					return 5;
				return -1;
			}

			if (appCPCFlag)
			{
				appCPCFlag = false;
				if (setDataCPC())
					return 6;
				return -1;
			}

			if (appStatsFlag)
			{
				appStatsFlag = false;
				if (setDataStats())
					return 7;
				return -1;
			}

			if (appAlarmsFlag)
			{
				appAlarmsFlag = false;
				if (setDataAlarms())
					return 8;
				return -1;
			}

			if (appVCTFlag)
			{
				appVCTFlag = false;
				if (setDataVCT())
					return 9;
				return -1;
			}

			// These three sorters take a reply at least as long as they need; a shorter one
			// returns -1 with the flag cleared.
			if (appAdvGlobalFlag)
			{
				appAdvGlobalFlag = false;
				if (setDataAdvGlobal())
					return 10;
				return -1;
			}

			if (appAdvPortFlag)
			{
				appAdvPortFlag = false;
				if (setDataAdvPort())
					return 11;
				return -1;
			}

			if (appAdvPHYFlag)
			{
				appAdvPHYFlag = false;
				if (setDataAdvPHY())
					return 12;
				return -1;
			}

			// The result of setDataAdvDiag is ignored. A reply that is not 128 fields long leaves
			// the arrays unchanged, and the code is still returned.
			if (appAdvDiagFlag0)
			{
				setDataAdvDiag(0);
				appAdvDiagFlag0 = false;
				return 0;
			}

			if (appAdvDiagFlag128)
			{
				setDataAdvDiag(128);
				appAdvDiagFlag128 = false;
				return 0;
			}

			if (appAdvDiagFlag256)
			{
				setDataAdvDiag(256);
				appAdvDiagFlag256 = false;
				return 0; ;
			}

			// The four diagnostic pages arrive as separate replies. Pages 0, 128 and 256 return 0,
			// and only page 384 returns 13, so the display is told once, after all 512 bytes are
			// stored.
			if (appAdvDiagFlag384)
			{
				setDataAdvDiag(384);
				appAdvDiagFlag384 = false;
				return 13;
			}

			if (appFlashReadFlag)
			{
				appFlashReadFlag = false;
				if (setDataFlashFlags())
					return 14;
				return -1;
			}

			if (appPrepTXFlag)
			{
				appPrepTXFlag = false;
				if (setDataPrepTX())
					return 15;
				return -1;
			}

			// Data arrived with no page flag pending.
			return -3;
		}
		
		/// <summary>
		/// break up packet data
		/// </summary>
		/// <param name="pkt"></param>
		private void ParseData(String pkt)
		{
			// The reply always yields at least one token. An empty packet gives a single empty
			// token, and a trailing comma adds an empty last field. Both change the count that
			// every sorter checks.
			String[] token = pkt.Split(',');
			int tokenCount = token.Length;
			// recData is replaced on every call, so its Length is exactly the field count of the
			// latest reply. The 512 size set at declaration is therefore never used once a packet
			// has been parsed.
			recData = new String[tokenCount];
			for (int i = 0; i < tokenCount; i++)
			{
				recData[i] = token[i];
			}
		}
	}
}
