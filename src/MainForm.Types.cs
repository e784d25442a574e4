/*
 * Declares the form's shared types: enums that name bit positions or masks in status and fault
 * bytes, plus limit kinds, beep settings and close options. It also holds the ASCOM status strings
 * and two structs, one for motor settings and one for graph samples.
 */
using System;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using PowerStar.Properties;

using NLog;

namespace PowerStar
{
    public partial class MainForm : Form
    {
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// DEWA is 0 and DEWC is 2 by implicit numbering around the explicit DEWB = 1.
        /// </summary>
        public enum DewHeater : byte { DEWA, DEWB = 1, DEWC }
        /// <summary>
        /// Values are bit positions 0 through 7, not masks, so testing a flag needs 1 &lt;&lt;
        /// value.
        /// </summary>
        public enum FMb1bit : byte { TC = 0, OU = 1, OC = 2, MT = 3, MF = 4, IN = 5, EN = 6, VV = 7 }
        public enum FMb2bit : byte { O1 = 0, O2 = 1, O3 = 2, O4 = 3, D1 = 4, D2 = 5, MP = 6, PC = 7 }
        /// <summary>
        /// Under5V's explicit 6 equals what implicit numbering after Over33Voltage = 5 would give.
        /// </summary>
        public enum FFb2bit : byte { Under12Voltage, Over12Voltage, OverCurrent, CurrentSensor, Under33Voltage, Over33Voltage, Under5V = 6 }
        /// <summary>
        /// Unlike the position enums, these values are single-bit masks (1, 2, 4, 8) and can be
        /// OR-combined.
        /// </summary>
        public enum FAbit : byte { Mask = 1, Msg = 1 << 1, CloseP = 1 << 2, ClosePAll = 1 << 3 }
        public enum limitType : byte { volts, amps, percent }
        public enum BeepAtt : int { None = 0, Slow = 60, Fast = 10 }
        /// <summary>
        /// Bit positions in fault mask byte 0 (software faults) and byte 1 (H1 faults).
        /// </summary>
        public enum FaultSoftwareBits : byte { wdActiveBit = 1, dbusMessagesBit = 3, wdFaultBit = 4, clockFaultBit = 5, recoveryFaultBit = 6, buttonFaultBit = 7 }
        /// <summary>
        /// Implicit numbering gives positions 0 through 6.
        /// </summary>
        public enum FaultH1Bits : byte { h1ActiveFaultBit = 0, h1MosFaultBit, h1DE1FaultBit, h1DE2AOpenFaultBit, h1DE2BOpenFaultBit, h1DE2ALowFaultBit, h1DE2BLowFaultBit }
        public static string ascomconnected = "ASCOM Driver Connected";
        public static string ascomdisconnected = "ASCOM Driver Disconnected";
        public static string ascomcomerror = "ASCOM Driver Communication Error";
        public static string ascomdetected = "ASCOM Driver Detected";
        public static string ascomclr = "";
        /// <summary>
        /// choose = 255 sits apart from the sequential values 0, 1 and 2.
        /// </summary>
        public enum closeselection:byte{asis=0,alloff,auto, choose=255}

        /// <summary>
        /// As a struct, assigning or passing it copies every field.
        /// </summary>
        public struct MotorConfig
        {
            public bool custom;
            public string name;
            public int idle, drive;
            public decimal step;
            public int type;
            public int backlashin;
            public int backlash;
            public bool polarityrev;
            public bool DisablePermanentFocus;
            public int braking;
        }

        /// <summary>
        /// A struct, so each stored point is its own copy of one sample.
        /// </summary>
        public struct dataGraphPoint
        {
            public double InputV, InputA, MotorTemp, ExternTemp, Humidity, DewPt;
            public DateTime DateTime;
        };
    }
}
