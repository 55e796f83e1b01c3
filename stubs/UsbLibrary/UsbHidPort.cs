// Stand-in for the outside USB HID library, which cannot run here: no USB is used; the one
// device it finds is the stand-in evaluation board.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public class UsbHidPort : Component
    {
        const int BOARD_VENDOR_ID = 0x15A2;
        const int BOARD_PRODUCT_ID = 0x00F7;

        public UsbHidPort(IContainer container)
        {
            container.Add(this);
        }

        public int VendorId { get; set; }
        public int ProductId { get; set; }

        // Null until CheckDevicePresent finds the board.
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;

        // No device notifications exist here, so there is nothing to register or parse.
        public void RegisterHandle(IntPtr Handle)
        {
        }

        public void ParseMessages(ref Message m)
        {
        }

        /// <summary>
        /// The board is present while VendorId/ProductId name it; arrival and removal are raised
        /// only when that changes.
        /// </summary>
        public void CheckDevicePresent()
        {
            bool present = VendorId == BOARD_VENDOR_ID && ProductId == BOARD_PRODUCT_ID;

            if (present && SpecifiedDevice == null)
            {
                SpecifiedDevice = new SpecifiedDevice(this);
                Raise(OnDeviceArrived);
                Raise(OnSpecifiedDeviceArrived);
            }
            else if (!present && SpecifiedDevice != null)
            {
                SpecifiedDevice = null;
                Raise(OnDeviceRemoved);
                Raise(OnSpecifiedDeviceRemoved);
            }
        }

        internal void DataRecieved(byte[] data)
        {
            if (OnDataRecieved != null) OnDataRecieved(this, new DataRecievedEventArgs(data));
        }

        void Raise(EventHandler handler)
        {
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
