// Simulated Power Star controller behind the HidSharp stand-in (stub build only). It keeps the
// controller's state from power-up (start or ResetCommand): port enables, auto switch, dew levels,
// PWM duty, motor lock, currents, step period, backlash, temperature compensation, polarity, LED
// level, fault masks, the 12 level-1 limits (10-bit raw), variable output setpoint and the focuser
// (loaded count, position, moves at a fixed rate). It answers every PHControl.CommandCode the way
// src/ reads the reply; other commands answer 0xFF bytes.
// The readings stand in for the controller's sensors and loads: a key=value file named by the
// environment variable POWERSTAR_SIM, read on every exchange; a missing variable, file or key
// gives the default shown here:
//   present=1 (0 = no controller)   inputV=12.5   out1A=1.0 out2A=0.8 out3A=0.5 out4A=0.3
//   mpA=0.4 dewAA=0.6 dewBA=0.6 dewCA=0.5 pwmA=0.7 (amps drawn while the output is on)
//   tempExt=15 tempMotor=20 (whole C, or error)   humidity=60
//   fault1=0 fault2=0 (level-1 fault bytes, hex; reported where the Monitor box is ticked)
//   lvl2b1=0 lvl2b2=0 (level-2 bytes, hex)
//   mpmode=dc (dc|pwm|dew)   motortype=1   fw=1.13   motorrecord=none (none|fault|locked)
//   maxpos=100000   motorrate=2000 (steps per second)
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using C = PowerStar.PHControl.CommandCode;

namespace HidSharp
{
    internal class SimulatedController
    {
        public static readonly SimulatedController Device = new SimulatedController();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private Dictionary<string, string> file = new Dictionary<string, string>();
        private byte[][] reg;   // the two argument bytes of the last Set command, by its code
        private byte[] dew;
        private int[] limits;
        private byte led;
        private bool locked, moved;
        private int loaded, position, start, target, state;
        private double startTime;

        private SimulatedController()
        {
            Reset();
        }

        public bool Present
        {
            get { lock (this) { Load(); return Num("present", 1) != 0; } }
        }

        private void Reset()
        {
            reg = new byte[256][];
            for (int i = 0; i < reg.Length; i++)
                reg[i] = new byte[2];
            reg[(int)C.SetVariableOutput][0] = 120;
            dew = new byte[3];
            limits = new int[12];
            for (int i = 0; i < limits.Length; i++)
                limits[i] = PowerStar.PHControl.LIMITS[i] << 2;
            led = 0xE0;
            locked = true;
            moved = false;
            loaded = position = target = state = 0;
        }

        public byte[] Exchange(byte[] report)
        {
            lock (this)
            {
                Load();
                if (Num("present", 1) == 0)
                    return null;
                Move();
                byte[] r = new byte[65];
                if (!Answer((C)report[1], report[2], report[3], r))
                {
                    for (int i = 1; i < r.Length; i++)
                        r[i] = 0xFF;
                }
                return r;
            }
        }

        private bool Answer(C c, byte a1, byte a2, byte[] r)
        {
            int max = (int)Num("maxpos", 100000), v;
            switch (c)
            {
                case C.SetStepPeriod: case C.SetBacklash: case C.SetTempHysteresis: case C.SetTempCoeff:
                case C.SetTempCoeffEnable: case C.SetMotorCurrent: case C.SetMotorPolarity:
                case C.SetVariableOutput: case C.SetPWMDuty: case C.SetFaultMasks: case C.SetCalibration:
                    reg[(int)c] = new[] { a1, a2 };
                    return true;
                case C.SetPortEnables: case C.SetOutputAutoSwitch:
                    reg[(int)c] = new[] { a1, a2 };
                    return Reply(r, a1, a2);
                case C.GetStepPeriod: case C.GetBacklash: case C.GetTempHysteresis: case C.GetTempCoeff:
                case C.GetTempCoeffEnable: case C.GetMotorCurrent: case C.GetMotorPolarity:
                case C.GetVariableOutput: case C.GetPWMDuty: case C.GetPortEnables: case C.GetOutputAutoSwitch:
                    return Reply(r, reg[(int)c - 1][0], reg[(int)c - 1][1]);
                case C.SetDewPower:
                    if (a1 > 2)
                        return false;
                    dew[a1] = a2;
                    return true;
                case C.GetDewPower:
                    return a1 <= 2 && Reply(r, a1, dew[a1]);
                case C.SetConfiguration:
                    led = (byte)(a1 & 0xF0);
                    return true;
                case C.GetConfiguration:
                    return Reply(r, Mode() | led, (int)Num("motortype", 1));
                case C.GetFirmwareVersion:
                    string[] fw = (Str("fw", "1.13") + ".0").Split('.');
                    return Reply(r, int.Parse(fw[1]), int.Parse(fw[0]));
                case C.SetMotorLock:
                    if (a1 == 0x5A)
                        locked = false;
                    else if (a1 == 0xA5 || a1 == 0x7E || a1 == 0xAA)
                        locked = true;
                    if (locked)
                        state = 0;
                    return true;
                case C.GetMotorLock:
                    return Reply(r, locked ? 0xA5 : 0, 0);
                case C.GetMotorFileSignature:
                    string record = Str("motorrecord", "none");
                    if (record == "none")
                        return Reply(r, locked ? 0xA5 : 0, 0);
                    return Reply(r, 0xE7, record == "fault" ? 0x01 : 0xA5);
                case C.SetPositionHi:
                    loaded = (loaded & 0xFFFF) | a1 << 16;
                    return true;
                case C.SetPositionLow:
                    loaded = (loaded & 0xFF0000) | a2 << 8 | a1;
                    return true;
                case C.GetPositionHi:
                    v = a1 == 1 ? max : position;
                    return Reply(r, v >> 16, 0);
                case C.GetPositionLow:
                    v = a1 == 1 ? max : position;
                    return Reply(r, v, v >> 8);
                case C.SetMotorState:
                    if (a1 == 0xFF)
                        state = 0;
                    else if (a1 >= 1 && a1 <= 3 && !locked)
                    {
                        v = a1 == 3 ? loaded : a1 == 1 ? position - loaded : position + loaded;
                        target = Math.Max(0, Math.Min(max, v));
                        start = position;
                        startTime = clock.Elapsed.TotalSeconds;
                        state = target == position ? 0 : a1;
                    }
                    return true;
                case C.GetMotorState:
                    return Reply(r, locked ? 5 : state, 0);
                case C.GetFaultStatus:
                    v = moved ? 0x80 : 0;
                    moved = false;
                    // A watched fault is a 0 bit in the mask bytes; the level-2 pending bit
                    // (byte 1 bit 0) and the position bit (byte 2 bit 7) are always reported.
                    return Reply(r, Hex("fault1") & (~a1 | 0x01), (Hex("fault2") & (~a2 | 0x80)) | v);
                case C.Get2ndLevelFaultStatus:
                    return Reply(r, Hex("lvl2b1"), Hex("lvl2b2"));
                case C.Set1stLevelFaultLimits:
                    if (a1 >= limits.Length)
                        return false;
                    limits[a1] = a2 << 2;
                    return true;
                case C.Get1stLvlFaultLimits:
                    return a1 < limits.Length && Reply(r, limits[a1], limits[a1] >> 8);
                case C.ResetCommand:
                    Reset();
                    return true;
                case C.GetDCVoltage:
                    if (a1 == 0)
                        return Raw(r, Num("inputV", 12.5), 0.01469468);
                    if (a1 == 1)
                        return Raw(r, Enabled(6) ? reg[(int)C.SetVariableOutput][0] / 10.0 : 0, 0.0128128);
                    return a1 == 2 && Raw(r, 3.3, 0.01469468);
                case C.GetDCCurrent:
                    if (a1 > 8)
                        return false;
                    double[] amps = Amps();
                    double total = 0;
                    foreach (double a in amps)
                        total += a;
                    return Raw(r, a1 == 8 ? total : amps[a1], a1 < 2 ? 0.0756899 : a1 == 8 ? 0.0889777 : 0.0101111);
                case C.GetTemperature:
                    if (a1 == 1)
                        return Reply(r, (int)Num("humidity", 60), 0);
                    if (a1 > 2)
                        return false;
                    string t = a1 == 0 ? Str("tempExt", "15") : Str("tempMotor", "20");
                    if (t == "error")
                        return Reply(r, 0, 0x80);
                    v = (int)Math.Round(double.Parse(t, CultureInfo.InvariantCulture));
                    return Reply(r, v, v >> 8);
            }
            return false;
        }

        // Amps drawn by channel: outputs 1-4, dew A, dew B, (none), MP (DC, PWM or dew C by mode).
        private double[] Amps()
        {
            double[] a = new double[8];
            for (int i = 0; i < 4; i++)
                a[i] = Enabled(i) ? Num("out" + (i + 1) + "A", new[] { 1.0, 0.8, 0.5, 0.3 }[i]) : 0;
            a[4] = dew[0] > 0 ? Num("dewAA", 0.6) : 0;
            a[5] = dew[1] > 0 ? Num("dewBA", 0.6) : 0;
            byte[] duty = reg[(int)C.SetPWMDuty];
            int mode = Mode();
            if (mode == 0)
                a[7] = Enabled(7) ? Num("mpA", 0.4) : 0;
            else if (mode == 1)
                a[7] = (duty[0] | duty[1]) != 0 ? Num("pwmA", 0.7) : 0;
            else
                a[7] = dew[2] > 0 ? Num("dewCA", 0.5) : 0;
            return a;
        }

        private void Move()
        {
            if (state == 0)
                return;
            int n = (int)((clock.Elapsed.TotalSeconds - startTime) * Num("motorrate", 2000));
            int p = target > start ? Math.Min(target, start + n) : Math.Max(target, start - n);
            if (p != position)
            {
                position = p;
                moved = true;
            }
            if (position == target)
                state = 0;
        }

        private bool Enabled(int bit)
        {
            return (reg[(int)C.SetPortEnables][0] >> bit & 1) != 0;
        }

        private int Mode()
        {
            string m = Str("mpmode", "dc");
            return m == "pwm" ? 1 : m == "dew" ? 2 : 0;
        }

        private static bool Raw(byte[] r, double units, double factor)
        {
            int v = (int)Math.Round(units / factor);
            return Reply(r, v, v >> 8);
        }

        private static bool Reply(byte[] r, int d1, int d2)
        {
            r[1] = (byte)d1;
            r[2] = (byte)d2;
            return true;
        }

        private void Load()
        {
            file = new Dictionary<string, string>();
            string path = Environment.GetEnvironmentVariable("POWERSTAR_SIM");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                if (i > 0)
                    file[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
        }

        private string Str(string key, string def)
        {
            string v;
            return file.TryGetValue(key, out v) && v != "" ? v : def;
        }

        private double Num(string key, double def)
        {
            return double.Parse(Str(key, def.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
        }

        private int Hex(string key)
        {
            return Convert.ToInt32(Str(key, "0"), 16);
        }
    }
}
