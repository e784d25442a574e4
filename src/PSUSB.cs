using System;
using System.IO;
using HidSharp;

namespace PowerStar
{
    /// <summary>
    /// The controller's HID link (vendor 0x04D8, product 0xF2F4). Output report: [0 (report id),
    /// command, args..., 0-padded to 65]; input report: [0, data1, data2, ...].
    /// </summary>
    public class PSUSB
    {
        private const int VendorId = 0x04D8, ProductId = 0xF2F4, ReportLength = 65, TimeoutMs = 1000;
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        private HidStream stream;

        public bool IsOpen
        {
            get { return stream != null; }
        }

        public bool Connectx()
        {
            Disconnectx();
            HidDevice device = DeviceList.Local.GetHidDeviceOrNull(VendorId, ProductId);
            if (device == null || !device.TryOpen(out stream))
            {
                stream = null;
                Logger.Warn("PSUSB: controller not found or not opened");
                return false;
            }
            stream.ReadTimeout = TimeoutMs;
            return true;
        }

        public void Disconnectx()
        {
            if (stream != null)
            {
                stream.Close();
                stream = null;
            }
        }

        public byte[] Exchange(byte[] outReport)
        {
            if (stream == null)
                return null;
            try
            {
                stream.Write(outReport);
                byte[] reply = new byte[ReportLength];
                stream.Read(reply);
                return reply;
            }
            catch (Exception ex) when (ex is TimeoutException || ex is IOException)
            {
                Logger.Error(ex, "PSUSB: exchange failed");
                return null;
            }
        }
    }
}
