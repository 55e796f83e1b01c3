// Stand-in for the outside USB HID library, which cannot run here: the found device hands each
// report to the stand-in evaluation board and raises its answer on the calling thread.
namespace UsbLibrary
{
    public class SpecifiedDevice
    {
        readonly UsbHidPort _PORT;
        readonly EvaluationBoard _BOARD = new EvaluationBoard();

        internal SpecifiedDevice(UsbHidPort port)
        {
            _PORT = port;
        }

        public void SendData(byte[] data)
        {
            _PORT.DataRecieved(_BOARD.Answer(data));
        }
    }
}
