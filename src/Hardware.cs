using System;

namespace PowerStar
{
    /// <summary>
    /// The USB layer: one command report out, one reply in. A failed exchange closes the link and
    /// locks it (mfrm.USBLock) until the next connect; every command answers zero bytes meanwhile,
    /// which read as no fault.
    /// </summary>
    public static class Hardware
    {
        public const int errorbyteIndex = 1, DataByteIndex = 2;
        public static PSUSB usb = new PSUSB();
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        private static MainForm mfrm;
        private static bool connected;

        public static bool usb_Connected
        {
            get { return usb.IsOpen; }
        }

        public static bool Connected
        {
            get { return connected && usb.IsOpen; }
            set
            {
                if (value)
                {
                    mfrm.USBLock = false;
                    mfrm.USBLockMsgActive = false;
                    connected = usb.Connectx();
                    Logger.Info("USB connect: {0}", connected);
                }
                else
                {
                    connected = false;
                }
            }
        }

        public static void setmfrm(MainForm mainform)
        {
            mfrm = mainform;
        }

        internal static byte[] UsbCommand(PHControl.CommandCode cmd, params byte[] args)
        {
            if (mfrm.USBLock)
            {
                Logger.Debug("UsbCommand {0}: USB locked, not sent", cmd);
                return Failed();
            }
            byte[] report = new byte[65];
            report[1] = (byte)cmd;
            Array.Copy(args, 0, report, 2, args.Length);
            byte[] reply = usb.Exchange(report);
            if (reply != null)
            {
                return reply;
            }
            Logger.Error("UsbCommand {0}: no reply (link {1})", cmd, usb.IsOpen ? "open" : "closed");
            mfrm.USBLock = true;
            usb.Disconnectx();
            if (!mfrm.USBLockMsgActive)
            {
                // Cell [3, 1]: no fault uses it ([3, 0] guards the fatal handler).
                mfrm.USBLockMsgActive = true;
                string text = "USB Error: " + cmd;
                if (mfrm.InvokeRequired)
                    mfrm.BeginInvoke((Action)(() => mfrm.DisplayFaultMessage(text, 3, 1)));
                else
                    mfrm.DisplayFaultMessage(text, 3, 1);
            }
            return Failed();
        }

        internal static byte[] UsbCommandRetry(PHControl.CommandCode cmd, params byte[] args)
        {
            byte[] reply = UsbCommand(cmd, args);
            for (int i = 0; i < 3 && reply[errorbyteIndex] == 0xFF; i++)
            {
                reply = UsbCommand(cmd, args);
            }
            return reply;
        }

        private static byte[] Failed()
        {
            return new byte[65];
        }
    }
}
