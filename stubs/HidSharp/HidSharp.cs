// Stand-in for the HidSharp package (2.6.4) in the stub build: only the types and members that
// src/PSUSB.cs calls, with the package's signatures. The one HID device it lists is the simulated
// Power Star controller (SimulatedController.cs); reports go to it and its replies come back.
using System;
using System.IO;

namespace HidSharp
{
    public class DeviceList
    {
        public static DeviceList Local { get; } = new DeviceList();

        public HidDevice GetHidDeviceOrNull(int? vendorID = null, int? productID = null, int? releaseNumberBcd = null, string serialNumber = null)
        {
            bool match = (vendorID ?? 0x04D8) == 0x04D8 && (productID ?? 0xF2F4) == 0xF2F4;
            return match && SimulatedController.Device.Present ? new HidDevice() : null;
        }
    }

    public class HidDevice
    {
        public bool TryOpen(out HidStream stream)
        {
            stream = SimulatedController.Device.Present ? new HidStream() : null;
            return stream != null;
        }
    }

    public class HidStream
    {
        private byte[] reply;

        public int ReadTimeout { get; set; }

        public void Write(byte[] buffer)
        {
            if (!SimulatedController.Device.Present)
                throw new IOException("HID device removed.");
            reply = SimulatedController.Device.Exchange(buffer);
        }

        public int Read(byte[] buffer)
        {
            if (reply == null)
                throw new TimeoutException("No HID input report.");
            int n = Math.Min(buffer.Length, reply.Length);
            Array.Copy(reply, buffer, n);
            reply = null;
            return n;
        }

        public void Close()
        {
            reply = null;
        }
    }
}
